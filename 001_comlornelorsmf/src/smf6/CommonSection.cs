/*
 * Decodes a fixed-layout block of the same record family into read-only properties. The block
 * starts with a two-byte binary length, followed by fixed-width EBCDIC text fields. Each field is
 * decoded from data every time it is read. As with the other sections, instances are built only
 * through create.
 */
using NodaTime;
using NodaTime.TimeZones;
using com.lornelor.common;

namespace com.lornelor.smf.smf6
{
    public class CommonSection : SmfData
    {
        /// <summary>
        /// The offsets skip bytes 14 to 29 and 139 to 141, and no property in this class reads
        /// those bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf6ln3 = new FieldInfo(0, 2);
            public static FieldInfo smf6rout = new FieldInfo(2, 4);
            public static FieldInfo smf6efmn = new FieldInfo(6, 8);
            public static FieldInfo smf6jbid = new FieldInfo(30, 8);
            public static FieldInfo smf6stnm = new FieldInfo(38, 8);
            public static FieldInfo smf6prnm = new FieldInfo(46, 8);
            public static FieldInfo smf6ddnm = new FieldInfo(54, 8);
            public static FieldInfo smf6usid = new FieldInfo(62, 8);
            public static FieldInfo smf6secs = new FieldInfo(70, 8);
            public static FieldInfo smf6prmd = new FieldInfo(78, 8);
            /// <summary>
            /// The 53 bytes starting at 86 end at byte 139, three bytes short of smf6otok at 142.
            /// </summary>
            public static FieldInfo smf6dsnm = new FieldInfo(86, 53);
            public static FieldInfo smf6otok = new FieldInfo(142, 20);
        }

        private CommonSection(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        { }

        /// <summary>
        /// The only binary field in this section; every other property returns a decoded EBCDIC
        /// string.
        /// </summary>
        public int? smf6ln3 { get { return ConvertUnsignedBinary2(data, 0); } }
        public string smf6rout { get { return ConvertEbcdic(data, 2, 4); } }
        public string smf6efmn { get { return ConvertEbcdic(data, 6, 8); } }
        public string smf6jbid { get { return ConvertEbcdic(data, 30, 8); } }
        public string smf6stnm { get { return ConvertEbcdic(data, 38, 8); } }
        public string smf6prnm { get { return ConvertEbcdic(data, 46, 8); } }
        public string smf6ddnm { get { return ConvertEbcdic(data, 54, 8); } }
        public string smf6usid { get { return ConvertEbcdic(data, 62, 8); } }
        public string smf6secs { get { return ConvertEbcdic(data, 70, 8); } }
        public string smf6prmd { get { return ConvertEbcdic(data, 78, 8); } }
        public string smf6dsnm { get { return ConvertEbcdic(data, 86, 53); } }
        public string smf6otok { get { return ConvertEbcdic(data, 142, 20); } }

        /// <summary>
        /// Factory matching the private constructor; offset and length go straight to SmfData.
        /// </summary>
        public static CommonSection create(byte[] Data, int offset, int length)
        {
            return new CommonSection(Data, offset, length);
        }
    }
}
