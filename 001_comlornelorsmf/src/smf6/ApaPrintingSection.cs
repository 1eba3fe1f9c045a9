/*
 * Exposes one fixed-layout block of an SMF 6 record as read-only nullable properties. Each
 * property decodes its bytes from the buffer held by SmfData every time it is read, and nothing is
 * cached. Counters are read as unsigned binary numbers and names as EBCDIC text. Three single-byte
 * fields (smf6bin, smf6pgop and smf6flg3) are further split into booleans by testing them against
 * the mask constants declared at the top of the class. Instances come only from create, because
 * the constructor is private. Every getter reads at a fixed offset, so properties can be read in
 * any order with the same results.
 */
using NodaTime;
using NodaTime.TimeZones;
using com.lornelor.common;

namespace com.lornelor.smf.smf6
{
    public class ApaPrintingSection : SmfData
    {
        /// <summary>
        /// Masks for the high four bits of smf6bin, one bit each from 0x80 down to 0x10; no masks
        /// are defined here for the low four bits of that byte.
        /// </summary>
        public const uint SMF6BIN1 = 0x80;
        public const uint SMF6BIN2 = 0x40;
        public const uint SMF6BIN3 = 0x20;
        public const uint SMF6BIN4 = 0x10;
        /// <summary>
        /// Masks for smf6pgop cover all eight bits, so they reuse the same numeric values as the
        /// smf6bin masks; each mask has meaning only against its own byte.
        /// </summary>
        public const uint SMF6DUPS = 0x80;
        public const uint SMF6DUPT = 0x40;
        public const uint SMF6SYSA = 0x20;
        public const uint SMF6DPGL = 0x10;
        public const uint SMF6SUCC = 0x08;
        public const uint SMF6SPGL = 0x04;
        public const uint SMF6SOER = 0x02;
        public const uint SMF6IGER = 0x01;
        /// <summary>
        /// Masks for the smf6flg3 byte, from 0x80 down to 0x08.
        /// </summary>
        public const uint SMF6SLIG = 0x80;
        public const uint SMF6JHPP = 0x40;
        public const uint SMF6JTPP = 0x20;
        public const uint SMF6DPLS = 0x10;
        public const uint SMF6UPAS = 0x08;
        public const uint SMF6APA1 = 0x01;

        /// <summary>
        /// Offset and length pairs in bytes from the start of data. They repeat the literal offsets
        /// used in the getters below, so moving a field means changing both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf6ln4 = new FieldInfo(0, 2);
            public static FieldInfo smf6bnof = new FieldInfo(2, 2);
            /// <summary>
            /// smf6bnof and smf6res describe the same two bytes at offset 2, so they are two names
            /// for one value.
            /// </summary>
            public static FieldInfo smf6res = new FieldInfo(2, 2);
            public static FieldInfo smf6font = new FieldInfo(4, 4);
            public static FieldInfo smf6lfnt = new FieldInfo(8, 4);
            public static FieldInfo smf6ovly = new FieldInfo(12, 4);
            public static FieldInfo smf6loly = new FieldInfo(16, 4);
            public static FieldInfo smf6pgsg = new FieldInfo(20, 4);
            public static FieldInfo smf6lpsg = new FieldInfo(24, 4);
            public static FieldInfo smf6imps = new FieldInfo(28, 4);
            public static FieldInfo smf6feet = new FieldInfo(32, 4);
            public static FieldInfo smf6pgdf = new FieldInfo(36, 4);
            public static FieldInfo smf6fmdf = new FieldInfo(40, 4);
            public static FieldInfo smf6bin = new FieldInfo(44, 1);
            public static FieldInfo smf6pgop = new FieldInfo(45, 1);
            public static FieldInfo smf6flg3 = new FieldInfo(46, 1);
            public static FieldInfo smf6apal = new FieldInfo(47, 1);
            public static FieldInfo smf6nsol = new FieldInfo(48, 4);
            public static FieldInfo smf6nsfo = new FieldInfo(52, 4);
            public static FieldInfo smf6nsps = new FieldInfo(56, 4);
            public static FieldInfo smf6fdnm = new FieldInfo(60, 8);
            public static FieldInfo smf6pdnm = new FieldInfo(68, 8);
            public static FieldInfo smf6ptdv = new FieldInfo(76, 8);
            public static FieldInfo smf6ocnm = new FieldInfo(84, 32);
            /// <summary>
            /// smf6setu overlaps the first eight of the 32 bytes of smf6ocnm; both start at offset
            /// 84.
            /// </summary>
            public static FieldInfo smf6setu = new FieldInfo(84, 8);
            public static FieldInfo smf6lpge = new FieldInfo(116, 4);
            public static FieldInfo smf6dsht = new FieldInfo(120, 4);
            public static FieldInfo smf6ssht = new FieldInfo(124, 4);
            public static FieldInfo smf6nup1 = new FieldInfo(128, 4);
            public static FieldInfo smf6nup2 = new FieldInfo(132, 4);
            public static FieldInfo smf6nup3 = new FieldInfo(136, 4);
            public static FieldInfo smf6nup4 = new FieldInfo(140, 4);
        }

        /// <summary>
        /// Private, so callers must go through create. offset and length are passed unchanged to
        /// SmfData, which holds the buffer that the getters read.
        /// </summary>
        private ApaPrintingSection(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        { }

        /// <summary>
        /// Numeric getters return whatever the Convert helper gives, including null, so callers
        /// must test HasValue before using a count.
        /// </summary>
        public int? smf6ln4 { get { return ConvertUnsignedBinary2(data, 0); } }
        public int? smf6bnof { get { return ConvertUnsignedBinary2(data, 2); } }
        public int? smf6res { get { return ConvertUnsignedBinary2(data, 2); } }
        public uint? smf6font { get { return ConvertUnsignedBinary4(data, 4); } }
        public uint? smf6lfnt { get { return ConvertUnsignedBinary4(data, 8); } }
        public uint? smf6ovly { get { return ConvertUnsignedBinary4(data, 12); } }
        public uint? smf6loly { get { return ConvertUnsignedBinary4(data, 16); } }
        public uint? smf6pgsg { get { return ConvertUnsignedBinary4(data, 20); } }
        public uint? smf6lpsg { get { return ConvertUnsignedBinary4(data, 24); } }
        public uint? smf6imps { get { return ConvertUnsignedBinary4(data, 28); } }
        public uint? smf6feet { get { return ConvertUnsignedBinary4(data, 32); } }
        public uint? smf6pgdf { get { return ConvertUnsignedBinary4(data, 36); } }
        public uint? smf6fmdf { get { return ConvertUnsignedBinary4(data, 40); } }
        public int? smf6bin { get { return ConvertUnsignedBinary1(data, 44); } }
        /// <summary>
        /// Reads the whole byte through smf6bin and returns null when that byte has no value.
        /// Otherwise the result comes from ConvertFlag, given the byte value and the mask (for
        /// SMF6BIN1 the mask is 0x80).
        /// </summary>
        public bool? smf6bin1 { get { return smf6bin.HasValue ? ConvertFlag(data, (long)smf6bin, SMF6BIN1) : (bool?)null; } }
        public bool? smf6bin2 { get { return smf6bin.HasValue ? ConvertFlag(data, (long)smf6bin, SMF6BIN2) : (bool?)null; } }
        public bool? smf6bin3 { get { return smf6bin.HasValue ? ConvertFlag(data, (long)smf6bin, SMF6BIN3) : (bool?)null; } }
        public bool? smf6bin4 { get { return smf6bin.HasValue ? ConvertFlag(data, (long)smf6bin, SMF6BIN4) : (bool?)null; } }
        public int? smf6pgop { get { return ConvertUnsignedBinary1(data, 45); } }
        /// <summary>
        /// Same pattern over smf6pgop, with one getter for each of the eight masks.
        /// </summary>
        public bool? smf6dups { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6DUPS) : (bool?)null; } }
        public bool? smf6dupt { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6DUPT) : (bool?)null; } }
        public bool? smf6sysa { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6SYSA) : (bool?)null; } }
        public bool? smf6dpgl { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6DPGL) : (bool?)null; } }
        public bool? smf6succ { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6SUCC) : (bool?)null; } }
        public bool? smf6spgl { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6SPGL) : (bool?)null; } }
        public bool? smf6soer { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6SOER) : (bool?)null; } }
        public bool? smf6iger { get { return smf6pgop.HasValue ? ConvertFlag(data, (long)smf6pgop, SMF6IGER) : (bool?)null; } }
        public int? smf6flg3 { get { return ConvertUnsignedBinary1(data, 46); } }
        /// <summary>
        /// Same pattern over smf6flg3; getters exist only for the five masks from 0x80 down to
        /// 0x08.
        /// </summary>
        public bool? smf6slig { get { return smf6flg3.HasValue ? ConvertFlag(data, (long)smf6flg3, SMF6SLIG) : (bool?)null; } }
        public bool? smf6jhpp { get { return smf6flg3.HasValue ? ConvertFlag(data, (long)smf6flg3, SMF6JHPP) : (bool?)null; } }
        public bool? smf6jtpp { get { return smf6flg3.HasValue ? ConvertFlag(data, (long)smf6flg3, SMF6JTPP) : (bool?)null; } }
        public bool? smf6dpls { get { return smf6flg3.HasValue ? ConvertFlag(data, (long)smf6flg3, SMF6DPLS) : (bool?)null; } }
        public bool? smf6upas { get { return smf6flg3.HasValue ? ConvertFlag(data, (long)smf6flg3, SMF6UPAS) : (bool?)null; } }
        public int? smf6apal { get { return ConvertUnsignedBinary1(data, 47); } }
        public uint? smf6nsol { get { return ConvertUnsignedBinary4(data, 48); } }
        public uint? smf6nsfo { get { return ConvertUnsignedBinary4(data, 52); } }
        public uint? smf6nsps { get { return ConvertUnsignedBinary4(data, 56); } }
        /// <summary>
        /// EBCDIC names are decoded from fixed 8-byte slices at 60, 68 and 76, which sit back to
        /// back with no gap.
        /// </summary>
        public string smf6fdnm { get { return ConvertEbcdic(data, 60, 8); } }
        public string smf6pdnm { get { return ConvertEbcdic(data, 68, 8); } }
        public string smf6ptdv { get { return ConvertEbcdic(data, 76, 8); } }
        public string smf6ocnm { get { return ConvertEbcdic(data, 84, 32); } }
        /// <summary>
        /// Starts at the same offset as smf6ocnm but reads only 8 bytes, so it decodes the leading
        /// part of that 32-byte text.
        /// </summary>
        public string smf6setu { get { return ConvertEbcdic(data, 84, 8); } }
        /// <summary>
        /// Offsets resume at 116, immediately after smf6ocnm (84 + 32). The last field, smf6nup4,
        /// ends at byte 144.
        /// </summary>
        public uint? smf6lpge { get { return ConvertUnsignedBinary4(data, 116); } }
        public uint? smf6dsht { get { return ConvertUnsignedBinary4(data, 120); } }
        public uint? smf6ssht { get { return ConvertUnsignedBinary4(data, 124); } }
        public uint? smf6nup1 { get { return ConvertUnsignedBinary4(data, 128); } }
        public uint? smf6nup2 { get { return ConvertUnsignedBinary4(data, 132); } }
        public uint? smf6nup3 { get { return ConvertUnsignedBinary4(data, 136); } }
        public uint? smf6nup4 { get { return ConvertUnsignedBinary4(data, 140); } }

        /// <summary>
        /// The only public way to build this section; it does nothing beyond calling the private
        /// constructor.
        /// </summary>
        public static ApaPrintingSection create(byte[] Data, int offset, int length)
        {
            return new ApaPrintingSection(Data, offset, length);
        }
    }
}
