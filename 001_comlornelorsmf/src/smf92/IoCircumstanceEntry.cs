/*
 * Reads one fixed-layout entry of four 8-byte unsigned counters followed by a 54-byte EBCDIC text
 * field, 86 bytes in all. Values are decoded on each property access rather than stored, and
 * instances come only from the static create method.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;

    public class IoCircumstanceEntry : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf92icct = new FieldInfo(0, 8);
            public static FieldInfo smf92icwt = new FieldInfo(8, 8);
            public static FieldInfo smf92icc = new FieldInfo(16, 8);
            public static FieldInfo smf92icm = new FieldInfo(24, 8);
            /// <summary>
            /// Ends at 32 + 54 = 86, the length this entry's fields need. The getters below use
            /// literal offsets equal to these entries.
            /// </summary>
            public static FieldInfo smf92icd = new FieldInfo(32, 54);
        }

        private IoCircumstanceEntry(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public ulong? smf92icct { get { return data.ConvertUnsignedBinary8(0); } }
        public ulong? smf92icwt { get { return data.ConvertUnsignedBinary8(8); } }
        public ulong? smf92icc { get { return data.ConvertUnsignedBinary8(16); } }
        public ulong? smf92icm { get { return data.ConvertUnsignedBinary8(24); } }
        /// <summary>
        /// Converts the 54 EBCDIC bytes at 32 to a .NET string.
        /// </summary>
        public string smf92icd { get { return data.ConvertEbcdic(32, 54); } }

        public static IoCircumstanceEntry create(byte[] Data, int offset, int length)
        {
            return new IoCircumstanceEntry(Data, offset, length);
        }
    }
}
