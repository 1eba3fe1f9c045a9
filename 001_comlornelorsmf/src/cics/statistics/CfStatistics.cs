/*
 * Maps two fixed-layout binary statistics sections onto typed read-only properties. Each class
 * hands a byte array, offset and length to its SmfData base, and each property decodes one field
 * from the inherited data at a fixed offset whenever it is read, as a 1-, 2- or 4-byte unsigned
 * number or as EBCDIC text. Instances come only from the static create methods, because the
 * constructors are private. The nested Field tables repeat every property's offset and width as
 * FieldInfo values, and the constants give each layout an identifier, a version and a length.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class CfServerStorageStatistics : SmfData
    {
        /// <summary>
        /// Offset and width pairs that mirror the getters below. The getters use literal offsets
        /// rather than these entries, so a layout change must update both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s9len = new FieldInfo(0, 2);
            public static FieldInfo s9id = new FieldInfo(2, 2);
            /// <summary>
            /// s9dvers takes the single byte at offset 4, so bytes 5 to 7 belong to no field and
            /// the next field starts at 8.
            /// </summary>
            public static FieldInfo s9dvers = new FieldInfo(4, 1);
            /// <summary>
            /// An 8-byte name at 8 is followed by ten 4-byte values from 16 to 55, which gives a
            /// 48-byte block.
            /// </summary>
            public static FieldInfo s9anynam = new FieldInfo(8, 8);
            public static FieldInfo s9anysiz = new FieldInfo(16, 4);
            public static FieldInfo s9anyptr = new FieldInfo(20, 4);
            public static FieldInfo s9anymx = new FieldInfo(24, 4);
            public static FieldInfo s9anyus = new FieldInfo(28, 4);
            public static FieldInfo s9anyfr = new FieldInfo(32, 4);
            public static FieldInfo s9anylo = new FieldInfo(36, 4);
            public static FieldInfo s9anyrqg = new FieldInfo(40, 4);
            public static FieldInfo s9anyrqf = new FieldInfo(44, 4);
            public static FieldInfo s9anyrqs = new FieldInfo(48, 4);
            public static FieldInfo s9anyrqc = new FieldInfo(52, 4);
            /// <summary>
            /// This second block has the first block's shape shifted by 48 bytes: s9anysiz at 16
            /// pairs with s9lowsiz at 64, and s9anyrqc at 52 pairs with s9lowrqc at 100.
            /// </summary>
            public static FieldInfo s9lownam = new FieldInfo(56, 8);
            public static FieldInfo s9lowsiz = new FieldInfo(64, 4);
            public static FieldInfo s9lowptr = new FieldInfo(68, 4);
            public static FieldInfo s9lowmx = new FieldInfo(72, 4);
            public static FieldInfo s9lowus = new FieldInfo(76, 4);
            public static FieldInfo s9lowfr = new FieldInfo(80, 4);
            public static FieldInfo s9lowlo = new FieldInfo(84, 4);
            public static FieldInfo s9lowrqg = new FieldInfo(88, 4);
            public static FieldInfo s9lowrqf = new FieldInfo(92, 4);
            public static FieldInfo s9lowrqs = new FieldInfo(96, 4);
            public static FieldInfo s9lowrqc = new FieldInfo(100, 4);
        }
        public const uint S9IDE = 0x81;
        public const uint S9VERS = 0x01;
        /// <summary>
        /// Matches the end of the last field: s9lowrqc starts at 100 and is 4 bytes wide, so 100 +
        /// 4 = 104.
        /// </summary>
        public const uint S9CLEN = 104;
        /// <summary>
        /// Passes the array, offset and length to SmfData unchanged. Outside code builds instances
        /// through create instead.
        /// </summary>
        private CfServerStorageStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        /// <summary>
        /// Nothing is cached, so each read decodes again. The 2-byte and 1-byte readers yield int?,
        /// while the 4-byte readers below yield uint?.
        /// </summary>
        public int? s9len { get { return data.ConvertUnsignedBinary2(0); } }
        public int? s9id { get { return data.ConvertUnsignedBinary2(2); } }
        public int? s9dvers { get { return data.ConvertUnsignedBinary1(4); } }
        /// <summary>
        /// Decodes 8 EBCDIC bytes from offset 8 as text, in step with Field.s9anynam.
        /// </summary>
        public string s9anynam { get { return data.ConvertEbcdic(8, 8); } }
        public uint? s9anysiz { get { return data.ConvertUnsignedBinary4(16); } }
        public uint? s9anyptr { get { return data.ConvertUnsignedBinary4(20); } }
        public uint? s9anymx { get { return data.ConvertUnsignedBinary4(24); } }
        public uint? s9anyus { get { return data.ConvertUnsignedBinary4(28); } }
        public uint? s9anyfr { get { return data.ConvertUnsignedBinary4(32); } }
        public uint? s9anylo { get { return data.ConvertUnsignedBinary4(36); } }
        public uint? s9anyrqg { get { return data.ConvertUnsignedBinary4(40); } }
        public uint? s9anyrqf { get { return data.ConvertUnsignedBinary4(44); } }
        public uint? s9anyrqs { get { return data.ConvertUnsignedBinary4(48); } }
        public uint? s9anyrqc { get { return data.ConvertUnsignedBinary4(52); } }
        public string s9lownam { get { return data.ConvertEbcdic(56, 8); } }
        public uint? s9lowsiz { get { return data.ConvertUnsignedBinary4(64); } }
        public uint? s9lowptr { get { return data.ConvertUnsignedBinary4(68); } }
        public uint? s9lowmx { get { return data.ConvertUnsignedBinary4(72); } }
        public uint? s9lowus { get { return data.ConvertUnsignedBinary4(76); } }
        public uint? s9lowfr { get { return data.ConvertUnsignedBinary4(80); } }
        public uint? s9lowlo { get { return data.ConvertUnsignedBinary4(84); } }
        public uint? s9lowrqg { get { return data.ConvertUnsignedBinary4(88); } }
        public uint? s9lowrqf { get { return data.ConvertUnsignedBinary4(92); } }
        public uint? s9lowrqs { get { return data.ConvertUnsignedBinary4(96); } }
        public uint? s9lowrqc { get { return data.ConvertUnsignedBinary4(100); } }
        /// <summary>
        /// The only way to build an instance, because the constructor is private. It forwards its
        /// arguments with no check of id, version or length.
        /// </summary>
        public static CfServerStorageStatistics create(byte[] Data, int offset, int length)
        {
            return new CfServerStorageStatistics(Data, offset, length);
        }
    }
    /// <summary>
    /// Follows the same pattern as the class above, with a single 16-byte name and a run of
    /// counters.
    /// </summary>
    public class CfTableStatistics : SmfData
    {
        internal static class Field
        {
            public static FieldInfo s7len = new FieldInfo(0, 2);
            public static FieldInfo s7id = new FieldInfo(2, 2);
            /// <summary>
            /// Again one version byte at 4 with bytes 5 to 7 unused, so the name begins at 8.
            /// </summary>
            public static FieldInfo s7dvers = new FieldInfo(4, 1);
            /// <summary>
            /// A 16-byte name at 8 to 23 is followed by fifteen 4-byte counters from 24 through 83.
            /// </summary>
            public static FieldInfo s7table = new FieldInfo(8, 16);
            public static FieldInfo s7ocopen = new FieldInfo(24, 4);
            public static FieldInfo s7occlos = new FieldInfo(28, 4);
            public static FieldInfo s7ocset = new FieldInfo(32, 4);
            public static FieldInfo s7ocdele = new FieldInfo(36, 4);
            public static FieldInfo s7ocstat = new FieldInfo(40, 4);
            public static FieldInfo s7rqpoin = new FieldInfo(44, 4);
            public static FieldInfo s7rqhigh = new FieldInfo(48, 4);
            public static FieldInfo s7rqread = new FieldInfo(52, 4);
            public static FieldInfo s7rqrddl = new FieldInfo(56, 4);
            public static FieldInfo s7rqunlk = new FieldInfo(60, 4);
            public static FieldInfo s7rqload = new FieldInfo(64, 4);
            public static FieldInfo s7rqwrit = new FieldInfo(68, 4);
            public static FieldInfo s7rqrewr = new FieldInfo(72, 4);
            public static FieldInfo s7rqdele = new FieldInfo(76, 4);
            public static FieldInfo s7rqdelm = new FieldInfo(80, 4);
        }
        public const uint S7IDE = 0x7F;
        public const uint S7VERS = 0x01;
        /// <summary>
        /// Equals the end of s7rqdelm, which starts at 80 and is 4 bytes wide, so 80 + 4 = 84.
        /// </summary>
        public const uint S7CLEN = 84;
        /// <summary>
        /// Passes the array, offset and length to SmfData unchanged, as in the class above.
        /// </summary>
        private CfTableStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        public int? s7len { get { return data.ConvertUnsignedBinary2(0); } }
        public int? s7id { get { return data.ConvertUnsignedBinary2(2); } }
        public int? s7dvers { get { return data.ConvertUnsignedBinary1(4); } }
        /// <summary>
        /// Reads 16 EBCDIC bytes from offset 8, matching Field.s7table's width.
        /// </summary>
        public string s7table { get { return data.ConvertEbcdic(8, 16); } }
        /// <summary>
        /// The counter getters step by 4 bytes, from 24 for s7ocopen to 80 for s7rqdelm.
        /// </summary>
        public uint? s7ocopen { get { return data.ConvertUnsignedBinary4(24); } }
        public uint? s7occlos { get { return data.ConvertUnsignedBinary4(28); } }
        public uint? s7ocset { get { return data.ConvertUnsignedBinary4(32); } }
        public uint? s7ocdele { get { return data.ConvertUnsignedBinary4(36); } }
        public uint? s7ocstat { get { return data.ConvertUnsignedBinary4(40); } }
        public uint? s7rqpoin { get { return data.ConvertUnsignedBinary4(44); } }
        public uint? s7rqhigh { get { return data.ConvertUnsignedBinary4(48); } }
        public uint? s7rqread { get { return data.ConvertUnsignedBinary4(52); } }
        public uint? s7rqrddl { get { return data.ConvertUnsignedBinary4(56); } }
        public uint? s7rqunlk { get { return data.ConvertUnsignedBinary4(60); } }
        public uint? s7rqload { get { return data.ConvertUnsignedBinary4(64); } }
        public uint? s7rqwrit { get { return data.ConvertUnsignedBinary4(68); } }
        public uint? s7rqrewr { get { return data.ConvertUnsignedBinary4(72); } }
        public uint? s7rqdele { get { return data.ConvertUnsignedBinary4(76); } }
        public uint? s7rqdelm { get { return data.ConvertUnsignedBinary4(80); } }
        /// <summary>
        /// Factory for the private constructor. It does not compare s7id, s7dvers or s7len with
        /// S7IDE, S7VERS or S7CLEN.
        /// </summary>
        public static CfTableStatistics create(byte[] Data, int offset, int length)
        {
            return new CfTableStatistics(Data, offset, length);
        }
    }
}
