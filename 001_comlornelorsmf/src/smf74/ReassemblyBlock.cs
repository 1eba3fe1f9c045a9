using com.lornelor.common;

namespace com.lornelor.smf.smf74
{
    // Although SMF74RRN and SMF74_Reassembly block are considered product sections they contain peculiar offset based data mapping which is not possible with the generic 
    // rpt:MFPSectio (which would map to ProductSection) (or the generic rpt:MFNonPSect using sectid instead of offset).
    public class ReassemblyBlock : SmfData
    {
        /// <summary>
        /// Two 2-byte unsigned fields, at offsets 0 and 2 within the block.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf74rnn = new FieldInfo(0, 2);
            public static FieldInfo smf74rpp = new FieldInfo(2, 2);
        }

        /// <summary>
        /// Private so that instances are only built through create.
        /// </summary>
        private ReassemblyBlock(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf74rnn { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74rnn.offset); } }
        public int? smf74rpp { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74rpp.offset); } }

        /// <summary>
        /// Factory for a reassembly block. The offset and length locate it inside Data.
        /// </summary>
        public static ReassemblyBlock create(byte[] Data, int offset, int length)
        {
            return new ReassemblyBlock(Data, offset, length);
        }
    }
}
