/*
 * Wraps a section holding one unsigned 4-byte value at offset 0, read with ConvertUnsignedBinary4
 * and returned as UInt32 so it can't go negative; instances come only from create.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype3
{
    public class ResponseTimeDistributionDataSection : SmfData
    {        
        internal static class Field
        {
			public static FieldInfo r723trdb = new FieldInfo( 0, 4);
        }

        public static ResponseTimeDistributionDataSection create(byte[] Data, int offset, int length) { return new ResponseTimeDistributionDataSection(Data, offset, length); }
		private ResponseTimeDistributionDataSection(byte[] Data, int offset, int length) : base(Data, offset, length){}

        public UInt32? r723trdb { get { return MfData.ConvertUnsignedBinary4(this.data, 0); } }

        public const uint R723TENT = 14;
    }
}
