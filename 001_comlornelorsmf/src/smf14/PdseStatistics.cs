/*
 * Reads the PDSE statistics section of an SMF type 14 record as eight 4-byte unsigned counters at
 * offsets 0 through 28. MfData decodes each one on every getter call from the slice given to
 * create, and the private constructor rules out building an instance directly.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF14PES
    public class PdseStatistics : SmfData
    {
        private PdseStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // SIMPLE FIELDS
        public uint? smf14drd { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        public uint? smf14drdh { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public uint? smf14mrd { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public uint? smf14mrdh { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public uint? smf14mce { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? smf14mst { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public uint? smf14mnc { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public uint? smf14mcf { get { return MfData.ConvertUnsignedBinary4(data, 28); } }


        public static PdseStatistics create(byte[] Data, int offset, int length)
        {
            return new PdseStatistics(Data, offset, length);
        }
        // Field Info
        internal static class Field
        {
            /// <summary>
            /// These entries repeat the getters' offsets and lengths and must be changed together
            /// with them.
            /// </summary>
            public static FieldInfo smf14drd = new FieldInfo(0, 4);
            public static FieldInfo smf14drdh = new FieldInfo(4, 4);
            public static FieldInfo smf14mrd = new FieldInfo(8, 4);
            public static FieldInfo smf14mrdh = new FieldInfo(12, 4);
            public static FieldInfo smf14mce = new FieldInfo(16, 4);
            public static FieldInfo smf14mst = new FieldInfo(20, 4);
            public static FieldInfo smf14mnc = new FieldInfo(24, 4);
            public static FieldInfo smf14mcf = new FieldInfo(28, 4);
        }
    }
}
