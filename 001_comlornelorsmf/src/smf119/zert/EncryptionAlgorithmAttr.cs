using System;

namespace com.lornelor.smf.smf119.zert
{
    // The EncryptionAlgorithm enum is in EncryptionAlgorithm.cs.

    // Attribute class to store data value
    class EncryptionAlgorithmAttr : Attribute
    {
        internal EncryptionAlgorithmAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
}
