/*
 * Maps one 53-byte entry: two unsigned 4-byte values at offsets 0 and 4 and a 45-character EBCDIC
 * string at 8. TokenManagerInformation builds these entries from its own data.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class ThrashingFileEntry : SmfData
    {
        private ThrashingFileEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public uint? smf92thin => MfData.ConvertUnsignedBinary4(data, 0);
        public uint? smf92thun => MfData.ConvertUnsignedBinary4(data, 4);
        public string smf92thm => MfData.ConvertEbcdic(data, 8, 45);

        public static ThrashingFileEntry create(byte[] Data, int offset, int length)
        {
            return new ThrashingFileEntry(Data, offset, length);
        }

        /// <summary>
        /// Offsets and widths here must stay in step with the accessors above.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf92thin = new FieldInfo(0, 4);
            public static FieldInfo smf92thun = new FieldInfo(4, 4);
            public static FieldInfo smf92thm = new FieldInfo(8, 45);
        }
    }
}
