/*
 * Maps one fixed-layout statistics section onto read-only properties that decode bytes from the
 * SmfData base's array each time they are read. create is the only public way to make an instance
 * and passes the array, offset and length unchanged to the base constructor. The nested Field
 * table repeats the offsets and lengths that the getters hard-code, so both must change together.
 * Apart from the header and name fields, every property is a 4-byte value read with
 * ConvertUnsignedBinary4 at offsets 40 to 116.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class NcListStructureStatistics : SmfData
    {
        /// <summary>
        /// Some entries overlap. s4name (8, 16) spans s4pref (8, 8) and s4pool (16, 8), and
        /// s4cnname (24, 16) spans s4cnpref (24, 8) and s4cnsysn (32, 8). Each combined name is
        /// therefore its two halves read as one 16-byte string.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s4len = new FieldInfo(0, 2);
            public static FieldInfo s4id = new FieldInfo(2, 2);
            public static FieldInfo s4dvers = new FieldInfo(4, 1);
            public static FieldInfo s4name = new FieldInfo(8, 16);
            public static FieldInfo s4pref = new FieldInfo(8, 8);
            public static FieldInfo s4pool = new FieldInfo(16, 8);
            public static FieldInfo s4cnname = new FieldInfo(24, 16);
            public static FieldInfo s4cnpref = new FieldInfo(24, 8);
            public static FieldInfo s4cnsysn = new FieldInfo(32, 8);
            public static FieldInfo s4size = new FieldInfo(40, 4);
            public static FieldInfo s4sizemx = new FieldInfo(44, 4);
            public static FieldInfo s4entrct = new FieldInfo(48, 4);
            public static FieldInfo s4entrhi = new FieldInfo(52, 4);
            public static FieldInfo s4entrlo = new FieldInfo(56, 4);
            public static FieldInfo s4entrmx = new FieldInfo(60, 4);
            public static FieldInfo s4crect = new FieldInfo(64, 4);
            public static FieldInfo s4getct = new FieldInfo(68, 4);
            public static FieldInfo s4setct = new FieldInfo(72, 4);
            public static FieldInfo s4delct = new FieldInfo(76, 4);
            public static FieldInfo s4keqct = new FieldInfo(80, 4);
            public static FieldInfo s4kgect = new FieldInfo(84, 4);
            public static FieldInfo s4asyct = new FieldInfo(88, 4);
            public static FieldInfo s4rsp1ct = new FieldInfo(92, 4);
            public static FieldInfo s4rsp2ct = new FieldInfo(96, 4);
            public static FieldInfo s4rsp3ct = new FieldInfo(100, 4);
            public static FieldInfo s4rsp4ct = new FieldInfo(104, 4);
            public static FieldInfo s4rsp5ct = new FieldInfo(108, 4);
            public static FieldInfo s4rsp6ct = new FieldInfo(112, 4);
            public static FieldInfo s4rsp7ct = new FieldInfo(116, 4);
        }

        /// <summary>
        /// S4CLEN equals the end of the last field: s4rsp7ct at 116 + 4 = 120. The getters do not
        /// compare s4id or s4dvers with S4IDE or S4VERS.
        /// </summary>
        public const uint S4IDE = 124;
        public const uint S4VERS = 1;
        public const uint S4CLEN = 120;

        private NcListStructureStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets are literal and never shifted by the constructor's offset argument, so each must
        /// match the Field table entry of the same name.
        /// </summary>
        public int? s4len { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? s4id { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? s4dvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        /// <summary>
        /// Reading s4name gives the same bytes as s4pref followed by s4pool, so one conversion
        /// covers both halves.
        /// </summary>
        public string s4name { get { return MfData.ConvertEbcdic(data, 8, 16); } }
        public string s4pref { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string s4pool { get { return MfData.ConvertEbcdic(data, 16, 8); } }
        /// <summary>
        /// Likewise, s4cnname covers the bytes of s4cnpref and then s4cnsysn, 24 through 39.
        /// </summary>
        public string s4cnname { get { return MfData.ConvertEbcdic(data, 24, 16); } }
        public string s4cnpref { get { return MfData.ConvertEbcdic(data, 24, 8); } }
        public string s4cnsysn { get { return MfData.ConvertEbcdic(data, 32, 8); } }
        public uint? s4size { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        public uint? s4sizemx { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        public uint? s4entrct { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? s4entrhi { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        public uint? s4entrlo { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public uint? s4entrmx { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public uint? s4crect { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public uint? s4getct { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public uint? s4setct { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
        public uint? s4delct { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public uint? s4keqct { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        public uint? s4kgect { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
        public uint? s4asyct { get { return MfData.ConvertUnsignedBinary4(data, 88); } }
        /// <summary>
        /// The seven s4rspNct counters sit in consecutive 4-byte slots, so counter N is at 92 + 4 ×
        /// (N − 1). For example, s4rsp4ct is at 92 + 12 = 104.
        /// </summary>
        public uint? s4rsp1ct { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
        public uint? s4rsp2ct { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
        public uint? s4rsp3ct { get { return MfData.ConvertUnsignedBinary4(data, 100); } }
        public uint? s4rsp4ct { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
        public uint? s4rsp5ct { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public uint? s4rsp6ct { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
        public uint? s4rsp7ct { get { return MfData.ConvertUnsignedBinary4(data, 116); } }

        /// <summary>
        /// Public entry point, as the constructor is private.
        /// </summary>
        public static NcListStructureStatistics create(byte[] Data, int offset, int length)
        {
            return new NcListStructureStatistics(Data, offset, length);
        }
    }
}
