/*
 * Reads a 12-byte section of 8 bytes of EBCDIC text at offset 0 followed by an unsigned 4-byte
 * value at 8, returned as UInt32; the private constructor leaves create as the only way to build
 * one.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype3
{
    public class ServiceClassServedDataSection : SmfData
    {
        internal static class Field
        {
			public static FieldInfo r723scsn = new FieldInfo(0, 8);
			public static FieldInfo r723scsNum = new FieldInfo(8, 4);
        }

        public static ServiceClassServedDataSection create(byte[] Data, int offset, int length) { return new ServiceClassServedDataSection(Data, offset, length); }
		private ServiceClassServedDataSection(byte[] Data, int offset, int length) : base(Data, offset, length){}

        public string r723scsn { get { return MfData.ConvertEbcdic(this.data, 0, 8); } }
 		public UInt32? r723scsNum { get { return MfData.ConvertUnsignedBinary4(this.data, 8); } }
    }
}
