/*
 * Decodes one fixed-layout record from a slice of a byte array, given as an offset and length,
 * into typed read-only properties that each convert their field on every read. Objects are built
 * only through the static create factory, since the constructor is private. Several groups of
 * fields overlap: an 8- or 20-byte group is returned as raw bytes, and the counters inside it are
 * also exposed one by one. One flag byte carries a bit tested by smf19cym.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf19
{
    public class Smf19Record : SmfData
    {
        public const uint SMF19HDR = 0;
        /// <summary>
        /// Bit mask tested against the value of smf19fl1 by smf19cym.
        /// </summary>
        public const uint SMF19CYM = 0x80;
        public const uint SMF19E = 0x84;
        public const uint SMF19L = 0x84;

        internal static class Field
        {
            public static FieldInfo smf19len = new FieldInfo(0, 2);
            public static FieldInfo smf19seg = new FieldInfo(2, 2);
            public static FieldInfo smf19flg = new FieldInfo(4, 1);
            public static FieldInfo smf19rty = new FieldInfo(5, 1);
            public static FieldInfo smf19tme = new FieldInfo(6, 4);
            public static FieldInfo smf19dte = new FieldInfo(10, 4);
            public static FieldInfo smf19sid = new FieldInfo(14, 4);
            /// <summary>
            /// Bytes 18 and 19 lie between smf19sid and smf19vol and are not mapped to any
            /// property.
            /// </summary>
            public static FieldInfo smf19vol = new FieldInfo(20, 6);
            public static FieldInfo smf19oid = new FieldInfo(26, 10);
            public static FieldInfo smf19dev = new FieldInfo(36, 4);
            /// <summary>
            /// smf19vtc is five bytes wide, so its property returns a long: its largest value, 2^40
            /// - 1, does not fit in a uint.
            /// </summary>
            public static FieldInfo smf19vtc = new FieldInfo(40, 5);
            public static FieldInfo smf19vti = new FieldInfo(45, 1);
            public static FieldInfo smf19nds = new FieldInfo(46, 2);
            public static FieldInfo smf19dsr = new FieldInfo(48, 2);
            public static FieldInfo smf19nat = new FieldInfo(50, 2);
            public static FieldInfo smf19spc = new FieldInfo(52, 4);
            public static FieldInfo smf19lex = new FieldInfo(56, 4);
            public static FieldInfo smf19nue = new FieldInfo(60, 2);
            public static FieldInfo smf19fl1 = new FieldInfo(62, 1);
            public static FieldInfo smf19fl2 = new FieldInfo(63, 1);
            public static FieldInfo smf19cuu = new FieldInfo(64, 2);
            public static FieldInfo smf19ind = new FieldInfo(66, 2);
            /// <summary>
            /// Bytes 68 to 71 before this field and 80 to 83 after smf19sl0 are not mapped.
            /// </summary>
            public static FieldInfo smf19sds = new FieldInfo(72, 4);
            public static FieldInfo smf19sl0 = new FieldInfo(76, 4);
            /// <summary>
            /// smf19evf spans the five 4-byte counters that follow, 84 + 5 * 4 = 104, so it returns
            /// the same bytes as smf19suc through smf19sne together.
            /// </summary>
            public static FieldInfo smf19evf = new FieldInfo(84, 20);
            public static FieldInfo smf19suc = new FieldInfo(84, 4);
            public static FieldInfo smf19sut = new FieldInfo(88, 4);
            public static FieldInfo smf19snc = new FieldInfo(92, 4);
            public static FieldInfo smf19snt = new FieldInfo(96, 4);
            public static FieldInfo smf19sne = new FieldInfo(100, 4);
            /// <summary>
            /// smf19tmf likewise spans offsets 104 to 123, the five counters smf19buc through
            /// smf19bne.
            /// </summary>
            public static FieldInfo smf19tmf = new FieldInfo(104, 20);
            public static FieldInfo smf19buc = new FieldInfo(104, 4);
            public static FieldInfo smf19but = new FieldInfo(108, 4);
            public static FieldInfo smf19bnc = new FieldInfo(112, 4);
            public static FieldInfo smf19bnt = new FieldInfo(116, 4);
            public static FieldInfo smf19bne = new FieldInfo(120, 4);
            /// <summary>
            /// smf19vli covers smf19trk and smf19trm, two 4-byte values ending at offset 131.
            /// </summary>
            public static FieldInfo smf19vli = new FieldInfo(124, 8);
            public static FieldInfo smf19trk = new FieldInfo(124, 4);
            public static FieldInfo smf19trm = new FieldInfo(128, 4);
        }

        /// <summary>
        /// The offset and length are passed unchanged to the SmfData base.
        /// </summary>
        private Smf19Record(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }


        /// <summary>
        /// Each property calls its converter on every read and keeps no cached value; the
        /// converters return nullable types and the properties pass a null straight through.
        /// </summary>
        public int? smf19len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19len); } }
        public int? smf19seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19seg); } }
        public int? smf19flg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf19flg); } }
        public int? smf19rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf19rty); } }
        /// <summary>
        /// smf19tme and smf19dte are decoded into NodaTime values; the RawValue twins return the
        /// same four bytes as an unsigned binary and a packed number.
        /// </summary>
        public NodaTime.LocalTime? smf19tme { get { return MfData.Binary4x100STime(data, Field.smf19tme); } }
        public uint? smf19tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19tme); } }
        public NodaTime.LocalDate? smf19dte { get { return MfData.SMFDate(data, Field.smf19dte); } }
        public int? smf19dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf19dte); } }
        public string smf19sid { get { return MfData.ConvertEbcdic(data, Field.smf19sid); } }
        public string smf19vol { get { return MfData.ConvertEbcdic(data, Field.smf19vol); } }
        public string smf19oid { get { return MfData.ConvertEbcdic(data, Field.smf19oid); } }
        /// <summary>
        /// smf19dev and smf19cuu are read as plain unsigned numbers, four and two bytes wide.
        /// </summary>
        public uint? smf19dev { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19dev); } }
        public long? smf19vtc { get { return MfData.ConvertUnsignedBinary5(data, Field.smf19vtc); } }
        public int? smf19vti { get { return MfData.ConvertUnsignedBinary1(data, Field.smf19vti); } }
        public int? smf19nds { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19nds); } }
        public int? smf19dsr { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19dsr); } }
        public int? smf19nat { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19nat); } }
        public uint? smf19spc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19spc); } }
        public uint? smf19lex { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19lex); } }
        public int? smf19nue { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19nue); } }
        public int? smf19fl1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf19fl1); } }
        /// <summary>
        /// The whole smf19fl1 byte is read first; if it is null the flag is null, otherwise its
        /// value goes to ConvertFlag with the SMF19CYM mask.
        /// </summary>
        public bool? smf19cym { get { int? smf19fl1v = smf19fl1; return smf19fl1v == null ? (bool?)null : MfData.ConvertFlag(data, smf19fl1.Value, SMF19CYM); } } //boolean flag SMF19CYM
        /// <summary>
        /// smf19fl2 is returned only as its numeric byte value; no property here tests bits in it.
        /// </summary>
        public int? smf19fl2 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf19fl2); } }
        public int? smf19cuu { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19cuu); } }
        public int? smf19ind { get { return MfData.ConvertUnsignedBinary2(data, Field.smf19ind); } }
        public uint? smf19sds { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19sds); } }
        public uint? smf19sl0 { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19sl0); } }
        /// <summary>
        /// The group properties return raw byte arrays from ConvertData rather than numbers.
        /// </summary>
        public byte[] smf19evf { get { return MfData.ConvertData(data, Field.smf19evf); } }
        public uint? smf19suc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19suc); } }
        public uint? smf19sut { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19sut); } }
        public uint? smf19snc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19snc); } }
        public uint? smf19snt { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19snt); } }
        public uint? smf19sne { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19sne); } }
        public byte[] smf19tmf { get { return MfData.ConvertData(data, Field.smf19tmf); } }
        public uint? smf19buc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19buc); } }
        public uint? smf19but { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19but); } }
        public uint? smf19bnc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19bnc); } }
        public uint? smf19bnt { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19bnt); } }
        public uint? smf19bne { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19bne); } }
        public byte[] smf19vli { get { return MfData.ConvertData(data, Field.smf19vli); } }
        public uint? smf19trk { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19trk); } }
        public uint? smf19trm { get { return MfData.ConvertUnsignedBinary4(data, Field.smf19trm); } }


        /// <summary>
        /// The only way to obtain an instance; it forwards its arguments to the private
        /// constructor.
        /// </summary>
        public static Smf19Record create(byte[] Data, int offset, int length)
        {
            return new Smf19Record(Data, offset, length);
        }
    }
}
