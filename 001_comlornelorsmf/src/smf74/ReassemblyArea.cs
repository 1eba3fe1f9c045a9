using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf74
{
    // Although SMF74RRN and SMF74_Reassembly block are considered product sections they contain peculiar offset based data mapping which is not possible with the generic 
    // rpt:MFPSectio (which would map to ProductSection) (or the generic rpt:MFNonPSect using sectid instead of offset).
    public class ReassemblyArea : SmfData
    {
        /// <summary>
        /// Offsets are relative to the start of the reassembly area.
        /// </summary>
        internal static class Field
        {
            // First block offset in bytes
            public static FieldInfo smf74rbr = new FieldInfo(0, 2);
            // Total reassembly bytes
            public static FieldInfo smf74rsq = new FieldInfo(2, 2);
            // Reassembly address lookup displacement
            public static FieldInfo smf74rio = new FieldInfo(4, 4);
            // Product Section Length
            public static FieldInfo smf74ril = new FieldInfo(8, 2);
            // Reassembly Area Product Section Version
            public static FieldInfo smf74rin = new FieldInfo(10, 2);
        }

        /// <summary>
        /// Private so that instances are only built through create.
        /// </summary>
        private ReassemblyArea(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf74rbr { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74rbr.offset); } }
        public int? smf74rsq { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74rsq.offset); } }
        /// <summary>
        /// Signed 4-byte displacement, unlike the unsigned 2-byte fields around it.
        /// </summary>
        public int? smf74rio { get { return MfData.ConvertSignedBinary4(data, Field.smf74rio.offset); } }
        public int? smf74ril { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74ril.offset); } }
        public int? smf74rin { get { return MfData.ConvertUnsignedBinary2(data, Field.smf74rin.offset); } }

        /// <summary>
        /// Factory for a reassembly area. The offset and length locate it inside Data.
        /// </summary>
        public static ReassemblyArea create(byte[] Data, int offset, int length)
        {
            return new ReassemblyArea(Data, offset, length);
        }
    }
}
