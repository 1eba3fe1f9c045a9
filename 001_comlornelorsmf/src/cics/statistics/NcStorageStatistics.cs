/*
 * Decodes one fixed-layout storage statistics section into read-only properties. Each property
 * converts bytes from the SmfData base's array when read, and nothing is cached. create passes the
 * array, offset and length straight to the private constructor and so on to the base. After header
 * fields at offsets 0, 2 and 4, the section holds two blocks of identical shape: an 8-byte EBCDIC
 * name followed by ten 4-byte unsigned values. The nested Field table mirrors the getters' literal
 * offsets and must be kept in step with them.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class NcStorageStatistics : SmfData
    {
        /// <summary>
        /// The lownam block repeats the anynam block 48 bytes later, so each s5low field sits at
        /// its s5any twin's offset plus 48. For example, s5anysiz is at 16 and s5lowsiz at 64, and
        /// s5anyrqc is at 52 and s5lowrqc at 100. Bytes 5–7 are not mapped.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s5len = new FieldInfo(0, 2);
            public static FieldInfo s5id = new FieldInfo(2, 2);
            public static FieldInfo s5dvers = new FieldInfo(4, 1);
            public static FieldInfo s5anynam = new FieldInfo(8, 8);
            public static FieldInfo s5anysiz = new FieldInfo(16, 4);
            public static FieldInfo s5anyptr = new FieldInfo(20, 4);
            public static FieldInfo s5anymx = new FieldInfo(24, 4);
            public static FieldInfo s5anyus = new FieldInfo(28, 4);
            public static FieldInfo s5anyfr = new FieldInfo(32, 4);
            public static FieldInfo s5anylo = new FieldInfo(36, 4);
            public static FieldInfo s5anyrqg = new FieldInfo(40, 4);
            public static FieldInfo s5anyrqf = new FieldInfo(44, 4);
            public static FieldInfo s5anyrqs = new FieldInfo(48, 4);
            public static FieldInfo s5anyrqc = new FieldInfo(52, 4);
            public static FieldInfo s5lownam = new FieldInfo(56, 8);
            public static FieldInfo s5lowsiz = new FieldInfo(64, 4);
            public static FieldInfo s5lowptr = new FieldInfo(68, 4);
            public static FieldInfo s5lowmx = new FieldInfo(72, 4);
            public static FieldInfo s5lowus = new FieldInfo(76, 4);
            public static FieldInfo s5lowfr = new FieldInfo(80, 4);
            public static FieldInfo s5lowlo = new FieldInfo(84, 4);
            public static FieldInfo s5lowrqg = new FieldInfo(88, 4);
            public static FieldInfo s5lowrqf = new FieldInfo(92, 4);
            public static FieldInfo s5lowrqs = new FieldInfo(96, 4);
            public static FieldInfo s5lowrqc = new FieldInfo(100, 4);
        }

        /// <summary>
        /// S5CLEN is the end of the last field, s5lowrqc at 100 + 4 = 104, which is 8 header bytes
        /// plus two 48-byte blocks. No getter checks s5id or s5dvers against S5IDE or S5VERS.
        /// </summary>
        public const uint S5IDE = 125;
        public const uint S5VERS = 1;
        public const uint S5CLEN = 104;

        private NcStorageStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets are fixed and never shifted by the constructor's offset argument. Each block is
        /// 8 name bytes plus ten 4-byte values, 48 bytes in all.
        /// </summary>
        public int? s5len { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? s5id { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? s5dvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public string s5anynam { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public uint? s5anysiz { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? s5anyptr { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public uint? s5anymx { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public uint? s5anyus { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
        public uint? s5anyfr { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
        public uint? s5anylo { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
        public uint? s5anyrqg { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        public uint? s5anyrqf { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        public uint? s5anyrqs { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? s5anyrqc { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        /// <summary>
        /// The second block starts here, at 8 + 48 = 56.
        /// </summary>
        public string s5lownam { get { return MfData.ConvertEbcdic(data, 56, 8); } }
        public uint? s5lowsiz { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public uint? s5lowptr { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public uint? s5lowmx { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
        public uint? s5lowus { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public uint? s5lowfr { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        public uint? s5lowlo { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
        public uint? s5lowrqg { get { return MfData.ConvertUnsignedBinary4(data, 88); } }
        public uint? s5lowrqf { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
        public uint? s5lowrqs { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
        public uint? s5lowrqc { get { return MfData.ConvertUnsignedBinary4(data, 100); } }

        /// <summary>
        /// Public way to build an instance, since the constructor is private.
        /// </summary>
        public static NcStorageStatistics create(byte[] Data, int offset, int length)
        {
            return new NcStorageStatistics(Data, offset, length);
        }
    }
}
