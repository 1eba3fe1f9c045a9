/*
 * Attribute carrying one int, set at construction and read through value.
 */
using System;

namespace com.lornelor.smf.counterid
{
    class CryptoCountersAttr : Attribute
    {
        internal CryptoCountersAttr(int value)
        {
            this.value = value;
        }
		
		public int value { get; private set; }
	}
}
