using System;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// This enum carries codes but has no lookup class alongside it. NOT_DEFINED has no attribute,
    /// so any lookup built like the others would read a null attribute for that member.
    /// </summary>
    public enum EncryptionAlgorithm
    {
        NOT_DEFINED,
        // No certificate is associated with the connection
        [EncryptionAlgorithmAttr(0x08)] NO_CERTIFICATE_IS_ASSOCIATED_WITH_THE_CONNECTION,

        // Message digest 2 (MD2)
        [EncryptionAlgorithmAttr(0x01)] MESSAGE_DIGEST_2,

        // Message digest 5 (MD5)
        [EncryptionAlgorithmAttr(0x02)] MESSAGE_DIGEST_5,

        // Secure Hash Algorithm (SHA-1)
        [EncryptionAlgorithmAttr(0x03)] SECURE_HASH_ALGORITHM,

        // Data Encryption Standard (DES)
        [EncryptionAlgorithmAttr(0x04)] DES,

        // RC2
        [EncryptionAlgorithmAttr(0x05)] RC2,

        // RC4
        [EncryptionAlgorithmAttr(0x06)] RC4,

        // Triple Data Encryption Standard (TDES)
        [EncryptionAlgorithmAttr(0x07)] TRIPLE_DATA_ENCRYPTION_STANDARD
    }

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
