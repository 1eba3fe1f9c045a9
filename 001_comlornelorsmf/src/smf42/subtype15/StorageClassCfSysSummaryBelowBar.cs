/*
 * Decodes a 1352-byte fixed-layout block into typed values on demand. Other classes get an
 * instance only through the static create factory, which passes the byte array, offset and length
 * to the SmfData base. After that, each property decodes its own bytes from this.data every time
 * it is read, so nothing is cached and the properties can be read in any order. The nested Field
 * table repeats each offset and length as a FieldInfo entry, but the getters carry their own
 * literal offsets, so the two lists must be changed together. After a text header, most of the
 * block is six 168-byte groups with the same inner layout, then a 128-byte run of four-byte
 * counters and a 32-byte tail.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype15
{
    // Record Type 42 (X'2A')
    // SMF42SST = 15
    // SMF42_4_2_StorageClassCFSysSummary_(2)_BelowBar
    public class StorageClassCfSysSummaryBelowBar : SmfData
    {
        /// <summary>
        /// These are unsigned byte-length constants. The getters use literal offsets instead of
        /// them, so changing a constant moves no field. The value 168 is the stride between the
        /// repeating groups: smf42fia is at 160, and smf42fja, fka, fla, fma and fna each sit 168
        /// bytes after the one before, at 328, 496, 664, 832 and 1000.
        /// </summary>
        public const uint SMF42F1C_LEN = 168;
        public const uint SMF42F1D_LEN = 168;
        /// <summary>
        /// 336 is exactly two 168-byte groups (2 × 168).
        /// </summary>
        public const uint SMF42F1B_LEN = 336;
        public const uint SMF42F1F_LEN = 168;
        public const uint SMF42F1G_LEN = 168;
        public const uint SMF42F1H_LEN = 168;
        public const uint SMF42F1I_LEN = 168;
        /// <summary>
        /// 672 is four 168-byte groups (4 × 168). Added to the 336 above it gives 1008 bytes, the
        /// same size as the six groups from 160 to 1168.
        /// </summary>
        public const uint SMF42F1E_LEN = 672;
        /// <summary>
        /// 128 matches the run from 1168 to 1296. That run holds thirty-two contiguous four-byte
        /// fields, smf42fra through smf42fsk, and 32 × 4 = 128.
        /// </summary>
        public const uint SMF42FX3_LEN = 128;
        /// <summary>
        /// 32 matches the span of smf42fx4, which runs from 1296 to 1328.
        /// </summary>
        public const uint SMF42FX4_LEN = 32;
        /// <summary>
        /// 1352 matches the end of the last mapped field: smf42fbn starts at 1344 and is 8 bytes
        /// long, so 1344 + 8 = 1352.
        /// </summary>
        public const uint SMF420FB_LEN = 1352;

        /// <summary>
        /// The constructor is private, so outside code must go through create. Each getter counts
        /// its offsets from the start of this.data as the base class holds it.
        /// </summary>
        private StorageClassCfSysSummaryBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Each entry is a FieldInfo built from an offset and a length in bytes, mirroring one
        /// getter below. The getters don't read these entries, so a layout change must be made here
        /// and in the matching getter.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// This is the first four bytes of the block. The getter decodes it as a Duration and
            /// also exposes Seconds and RawValue forms.
            /// </summary>
            public static FieldInfo smf42fba = new FieldInfo(0, 4);
            public static FieldInfo smf42f03 = new FieldInfo(4, 12);
            public static FieldInfo smf42fbb = new FieldInfo(16, 2);
            /// <summary>
            /// The length of 0 stands for a variable-length string. Its real byte count comes from
            /// the two-byte smf42fbb just before it, and offset 48 leaves 30 bytes between 18 and
            /// the next field.
            /// </summary>
            public static FieldInfo smf42fbc = new FieldInfo(18, 0);
            public static FieldInfo smf42f04 = new FieldInfo(48, 2);
            /// <summary>
            /// This is the same variable-length pattern as smf42fbc. The two-byte count sits at 48,
            /// the text starts at 50, and 30 bytes lie before smf42fbe at 80.
            /// </summary>
            public static FieldInfo smf42fbd = new FieldInfo(50, 0);
            /// <summary>
            /// Eight bytes of text end at 88, and smf42fbg starts at 98. No entry covers bytes 88
            /// to 98.
            /// </summary>
            public static FieldInfo smf42fbe = new FieldInfo(80, 8);
            public static FieldInfo smf42fbg = new FieldInfo(98, 30);
            public static FieldInfo smf42fbh = new FieldInfo(128, 4);
            public static FieldInfo smf42fbi = new FieldInfo(132, 4);
            public static FieldInfo smf42fbj = new FieldInfo(136, 4);
            /// <summary>
            /// These are two two-byte fields at 140 and 142. The next entry, smf42fta, starts at
            /// 152, so bytes 144 to 152 are not mapped.
            /// </summary>
            public static FieldInfo smf42fb2 = new FieldInfo(140, 2);
            public static FieldInfo smf42fb3 = new FieldInfo(142, 2);
            public static FieldInfo smf42fta = new FieldInfo(152, 4);
            public static FieldInfo smf42ftb = new FieldInfo(156, 4);
            /// <summary>
            /// The first 168-byte group starts here at 160. In order it holds sixteen four-byte
            /// values from +0 to +60, an eight-byte value at +64, four-byte values at +72 and +76,
            /// and eight-byte values at +80 and +88. After those come an eight-byte timing at +112
            /// and four-byte timings at +120 and +124.
            /// </summary>
            public static FieldInfo smf42fia = new FieldInfo(160, 4);
            public static FieldInfo smf42fib = new FieldInfo(164, 4);
            public static FieldInfo smf42fic = new FieldInfo(168, 4);
            public static FieldInfo smf42fid = new FieldInfo(172, 4);
            public static FieldInfo smf42fie = new FieldInfo(176, 4);
            public static FieldInfo smf42fif = new FieldInfo(180, 4);
            public static FieldInfo smf42fig = new FieldInfo(184, 4);
            public static FieldInfo smf42fih = new FieldInfo(188, 4);
            public static FieldInfo smf42fii = new FieldInfo(192, 4);
            public static FieldInfo smf42fij = new FieldInfo(196, 4);
            public static FieldInfo smf42fik = new FieldInfo(200, 4);
            public static FieldInfo smf42fil = new FieldInfo(204, 4);
            public static FieldInfo smf42fim = new FieldInfo(208, 4);
            public static FieldInfo smf42fin = new FieldInfo(212, 4);
            public static FieldInfo smf42fio = new FieldInfo(216, 4);
            public static FieldInfo smf42fip = new FieldInfo(220, 4);
            /// <summary>
            /// The first eight-byte value in the group comes right after the sixteen four-byte
            /// counters that end at 224.
            /// </summary>
            public static FieldInfo smf42fiq = new FieldInfo(224, 8);
            public static FieldInfo smf42fir = new FieldInfo(232, 4);
            public static FieldInfo smf42fis = new FieldInfo(236, 4);
            public static FieldInfo smf42fit = new FieldInfo(240, 8);
            public static FieldInfo smf42fiu = new FieldInfo(248, 8);
            /// <summary>
            /// The offset jumps from 256 to 272 here, so 16 bytes inside the group are not read.
            /// The group's last field ends at 288, and the next group starts at 328.
            /// </summary>
            public static FieldInfo smf42fiw = new FieldInfo(272, 8);
            public static FieldInfo smf42fix = new FieldInfo(280, 4);
            public static FieldInfo smf42fiy = new FieldInfo(284, 4);
            /// <summary>
            /// The second group starts at 160 + 168 = 328. Every entry in it is its first-group
            /// counterpart plus 168; for example, smf42fiw at 272 becomes smf42fjw at 440.
            /// </summary>
            public static FieldInfo smf42fja = new FieldInfo(328, 4);
            public static FieldInfo smf42fjb = new FieldInfo(332, 4);
            public static FieldInfo smf42fjc = new FieldInfo(336, 4);
            public static FieldInfo smf42fjd = new FieldInfo(340, 4);
            public static FieldInfo smf42fje = new FieldInfo(344, 4);
            public static FieldInfo smf42fjf = new FieldInfo(348, 4);
            public static FieldInfo smf42fjg = new FieldInfo(352, 4);
            public static FieldInfo smf42fjh = new FieldInfo(356, 4);
            public static FieldInfo smf42fji = new FieldInfo(360, 4);
            public static FieldInfo smf42fjj = new FieldInfo(364, 4);
            public static FieldInfo smf42fjk = new FieldInfo(368, 4);
            public static FieldInfo smf42fjl = new FieldInfo(372, 4);
            public static FieldInfo smf42fjm = new FieldInfo(376, 4);
            public static FieldInfo smf42fjn = new FieldInfo(380, 4);
            public static FieldInfo smf42fjo = new FieldInfo(384, 4);
            public static FieldInfo smf42fjp = new FieldInfo(388, 4);
            public static FieldInfo smf42fjq = new FieldInfo(392, 8);
            public static FieldInfo smf42fjr = new FieldInfo(400, 4);
            public static FieldInfo smf42fjs = new FieldInfo(404, 4);
            public static FieldInfo smf42fjt = new FieldInfo(408, 8);
            public static FieldInfo smf42fju = new FieldInfo(416, 8);
            public static FieldInfo smf42fjw = new FieldInfo(440, 8);
            public static FieldInfo smf42fjx = new FieldInfo(448, 4);
            public static FieldInfo smf42fjy = new FieldInfo(452, 4);
            /// <summary>
            /// The third group starts at 328 + 168 = 496. The same inner layout repeats, so
            /// smf42fkw sits at 440 + 168 = 608.
            /// </summary>
            public static FieldInfo smf42fka = new FieldInfo(496, 4);
            public static FieldInfo smf42fkb = new FieldInfo(500, 4);
            public static FieldInfo smf42fkc = new FieldInfo(504, 4);
            public static FieldInfo smf42fkd = new FieldInfo(508, 4);
            public static FieldInfo smf42fke = new FieldInfo(512, 4);
            public static FieldInfo smf42fkf = new FieldInfo(516, 4);
            public static FieldInfo smf42fkg = new FieldInfo(520, 4);
            public static FieldInfo smf42fkh = new FieldInfo(524, 4);
            public static FieldInfo smf42fki = new FieldInfo(528, 4);
            public static FieldInfo smf42fkj = new FieldInfo(532, 4);
            public static FieldInfo smf42fkk = new FieldInfo(536, 4);
            public static FieldInfo smf42fkl = new FieldInfo(540, 4);
            public static FieldInfo smf42fkm = new FieldInfo(544, 4);
            public static FieldInfo smf42fkn = new FieldInfo(548, 4);
            public static FieldInfo smf42fko = new FieldInfo(552, 4);
            public static FieldInfo smf42fkp = new FieldInfo(556, 4);
            public static FieldInfo smf42fkq = new FieldInfo(560, 8);
            public static FieldInfo smf42fkr = new FieldInfo(568, 4);
            public static FieldInfo smf42fks = new FieldInfo(572, 4);
            public static FieldInfo smf42fkt = new FieldInfo(576, 8);
            public static FieldInfo smf42fku = new FieldInfo(584, 8);
            public static FieldInfo smf42fkw = new FieldInfo(608, 8);
            public static FieldInfo smf42fkx = new FieldInfo(616, 4);
            public static FieldInfo smf42fky = new FieldInfo(620, 4);
            /// <summary>
            /// The fourth group starts at 496 + 168 = 664. Its entries keep the same spacing,
            /// though one is named smf42fl6 where the neighbouring names use letters.
            /// </summary>
            public static FieldInfo smf42fla = new FieldInfo(664, 4);
            public static FieldInfo smf42flb = new FieldInfo(668, 4);
            public static FieldInfo smf42flc = new FieldInfo(672, 4);
            public static FieldInfo smf42fld = new FieldInfo(676, 4);
            public static FieldInfo smf42fle = new FieldInfo(680, 4);
            public static FieldInfo smf42flf = new FieldInfo(684, 4);
            public static FieldInfo smf42fl6 = new FieldInfo(688, 4);
            public static FieldInfo smf42flh = new FieldInfo(692, 4);
            public static FieldInfo smf42fli = new FieldInfo(696, 4);
            public static FieldInfo smf42flj = new FieldInfo(700, 4);
            public static FieldInfo smf42flk = new FieldInfo(704, 4);
            public static FieldInfo smf42fll = new FieldInfo(708, 4);
            public static FieldInfo smf42flm = new FieldInfo(712, 4);
            public static FieldInfo smf42fln = new FieldInfo(716, 4);
            public static FieldInfo smf42flo = new FieldInfo(720, 4);
            public static FieldInfo smf42flp = new FieldInfo(724, 4);
            public static FieldInfo smf42flq = new FieldInfo(728, 8);
            public static FieldInfo smf42flr = new FieldInfo(736, 4);
            public static FieldInfo smf42fls = new FieldInfo(740, 4);
            public static FieldInfo smf42flt = new FieldInfo(744, 8);
            public static FieldInfo smf42flu = new FieldInfo(752, 8);
            public static FieldInfo smf42flw = new FieldInfo(776, 8);
            public static FieldInfo smf42flx = new FieldInfo(784, 4);
            public static FieldInfo smf42fly = new FieldInfo(788, 4);
            /// <summary>
            /// The fifth group starts at 664 + 168 = 832. Its timings sit at 944, 952 and 956.
            /// </summary>
            public static FieldInfo smf42fma = new FieldInfo(832, 4);
            public static FieldInfo smf42fmb = new FieldInfo(836, 4);
            public static FieldInfo smf42fmc = new FieldInfo(840, 4);
            public static FieldInfo smf42fmd = new FieldInfo(844, 4);
            public static FieldInfo smf42fme = new FieldInfo(848, 4);
            public static FieldInfo smf42fmf = new FieldInfo(852, 4);
            public static FieldInfo smf42fmg = new FieldInfo(856, 4);
            public static FieldInfo smf42fmh = new FieldInfo(860, 4);
            public static FieldInfo smf42fmi = new FieldInfo(864, 4);
            public static FieldInfo smf42fmj = new FieldInfo(868, 4);
            public static FieldInfo smf42fmk = new FieldInfo(872, 4);
            public static FieldInfo smf42fml = new FieldInfo(876, 4);
            public static FieldInfo smf42fmm = new FieldInfo(880, 4);
            public static FieldInfo smf42fmn = new FieldInfo(884, 4);
            public static FieldInfo smf42fmo = new FieldInfo(888, 4);
            public static FieldInfo smf42fmp = new FieldInfo(892, 4);
            public static FieldInfo smf42fmq = new FieldInfo(896, 8);
            public static FieldInfo smf42fmr = new FieldInfo(904, 4);
            public static FieldInfo smf42fms = new FieldInfo(908, 4);
            public static FieldInfo smf42fmt = new FieldInfo(912, 8);
            public static FieldInfo smf42fmu = new FieldInfo(920, 8);
            public static FieldInfo smf42fmw = new FieldInfo(944, 8);
            public static FieldInfo smf42fmx = new FieldInfo(952, 4);
            public static FieldInfo smf42fmy = new FieldInfo(956, 4);
            /// <summary>
            /// The sixth and last repeating group starts at 832 + 168 = 1000. Its final timing,
            /// smf42fny at 1124, ends at 1128, and the next run begins at 1168.
            /// </summary>
            public static FieldInfo smf42fna = new FieldInfo(1000, 4);
            public static FieldInfo smf42fnb = new FieldInfo(1004, 4);
            public static FieldInfo smf42fnc = new FieldInfo(1008, 4);
            public static FieldInfo smf42fnd = new FieldInfo(1012, 4);
            public static FieldInfo smf42fne = new FieldInfo(1016, 4);
            public static FieldInfo smf42fnf = new FieldInfo(1020, 4);
            public static FieldInfo smf42fng = new FieldInfo(1024, 4);
            public static FieldInfo smf42fnh = new FieldInfo(1028, 4);
            public static FieldInfo smf42fni = new FieldInfo(1032, 4);
            public static FieldInfo smf42fnj = new FieldInfo(1036, 4);
            public static FieldInfo smf42fnk = new FieldInfo(1040, 4);
            public static FieldInfo smf42fnl = new FieldInfo(1044, 4);
            public static FieldInfo smf42fnm = new FieldInfo(1048, 4);
            public static FieldInfo smf42fnn = new FieldInfo(1052, 4);
            public static FieldInfo smf42fno = new FieldInfo(1056, 4);
            public static FieldInfo smf42fnp = new FieldInfo(1060, 4);
            public static FieldInfo smf42fnq = new FieldInfo(1064, 8);
            public static FieldInfo smf42fnr = new FieldInfo(1072, 4);
            public static FieldInfo smf42fns = new FieldInfo(1076, 4);
            public static FieldInfo smf42fnt = new FieldInfo(1080, 8);
            public static FieldInfo smf42fnu = new FieldInfo(1088, 8);
            public static FieldInfo smf42fnw = new FieldInfo(1112, 8);
            public static FieldInfo smf42fnx = new FieldInfo(1120, 4);
            public static FieldInfo smf42fny = new FieldInfo(1124, 4);
            /// <summary>
            /// From here to 1296 the entries form one unbroken run of thirty-two four-byte fields
            /// with no gaps. They are listed by offset, not by name.
            /// </summary>
            public static FieldInfo smf42fra = new FieldInfo(1168, 4);
            public static FieldInfo smf42frb = new FieldInfo(1172, 4);
            public static FieldInfo smf42frc = new FieldInfo(1176, 4);
            public static FieldInfo smf42frd = new FieldInfo(1180, 4);
            public static FieldInfo smf42fre = new FieldInfo(1184, 4);
            public static FieldInfo smf42frf = new FieldInfo(1188, 4);
            /// <summary>
            /// smf42fva and smf42fvb sit between smf42frf and smf42frh in offset order, and
            /// smf42fvd to fvg fall between smf42frw and smf42fsh. Insertions must keep the
            /// four-byte steps contiguous.
            /// </summary>
            public static FieldInfo smf42fva = new FieldInfo(1192, 4);
            public static FieldInfo smf42fvb = new FieldInfo(1196, 4);
            public static FieldInfo smf42frh = new FieldInfo(1200, 4);
            public static FieldInfo smf42fri = new FieldInfo(1204, 4);
            public static FieldInfo smf42frj = new FieldInfo(1208, 4);
            public static FieldInfo smf42frk = new FieldInfo(1212, 4);
            public static FieldInfo smf42frl = new FieldInfo(1216, 4);
            public static FieldInfo smf42frm = new FieldInfo(1220, 4);
            public static FieldInfo smf42frn = new FieldInfo(1224, 4);
            public static FieldInfo smf42fro = new FieldInfo(1228, 4);
            public static FieldInfo smf42frp = new FieldInfo(1232, 4);
            public static FieldInfo smf42frq = new FieldInfo(1236, 4);
            public static FieldInfo smf42frr = new FieldInfo(1240, 4);
            public static FieldInfo smf42frs = new FieldInfo(1244, 4);
            public static FieldInfo smf42frt = new FieldInfo(1248, 4);
            public static FieldInfo smf42fru = new FieldInfo(1252, 4);
            public static FieldInfo smf42frv = new FieldInfo(1256, 4);
            public static FieldInfo smf42frw = new FieldInfo(1260, 4);
            public static FieldInfo smf42fvd = new FieldInfo(1264, 4);
            public static FieldInfo smf42fve = new FieldInfo(1268, 4);
            public static FieldInfo smf42fvf = new FieldInfo(1272, 4);
            public static FieldInfo smf42fvg = new FieldInfo(1276, 4);
            public static FieldInfo smf42fsh = new FieldInfo(1280, 4);
            /// <summary>
            /// This name is uppercase, unlike its neighbours. C# is case-sensitive, so the getter
            /// and any caller must use exactly this spelling.
            /// </summary>
            public static FieldInfo SMF42FSI = new FieldInfo(1284, 4);
            public static FieldInfo smf42fsj = new FieldInfo(1288, 4);
            public static FieldInfo smf42fsk = new FieldInfo(1292, 4);
            /// <summary>
            /// This 32-byte entry covers the same bytes as smf42fqr, fqs, fqu and fqv below it, so
            /// the same bytes are exposed both as one text field and as binary fields.
            /// </summary>
            public static FieldInfo smf42fx4 = new FieldInfo(1296, 32);
            /// <summary>
            /// These eight bytes are the first quarter of smf42fx4. The next entry at 1304 takes
            /// four more bytes, and bytes 1308 to 1312 are not mapped.
            /// </summary>
            public static FieldInfo smf42fqr = new FieldInfo(1296, 8);
            public static FieldInfo smf42fqs = new FieldInfo(1304, 4);
            public static FieldInfo smf42fqu = new FieldInfo(1312, 4);
            public static FieldInfo smf42fqv = new FieldInfo(1316, 4);
            /// <summary>
            /// The last two entries are text, 16 and 8 bytes long, and they close the block at
            /// 1352.
            /// </summary>
            public static FieldInfo smf42fbm = new FieldInfo(1328, 16);
            public static FieldInfo smf42fbn = new FieldInfo(1344, 8);
        };
        /// <summary>
        /// Binary4_Seconds turns the four bytes at 0 into a Duration. The two properties after it
        /// expose the same bytes as a double and as the unconverted integer.
        /// </summary>
        public Duration? smf42fba { get { return Binary4_Seconds(this.data, 0); } }
        /// <summary>
        /// Every read goes back through the smf42fba getter, so the bytes are decoded again each
        /// time. A null Duration is passed to ToSeconds as it is.
        /// </summary>
        public double? smf42fbaSeconds { get { return ToSeconds(smf42fba); } }
        /// <summary>
        /// This reads the same four bytes as smf42fba but skips the Duration conversion, so callers
        /// can see the stored integer.
        /// </summary>
        public uint? smf42fbaRawValue { get { return ConvertUnsignedBinary4(this.data, 0); } }
        /// <summary>
        /// This is fixed-width text: 12 bytes from offset 4 are converted from EBCDIC.
        /// </summary>
        public string smf42f03 { get { return ConvertEbcdic(this.data, 4, 12); } }
        /// <summary>
        /// The two-byte unsigned value is returned as int?, which holds the full range up to 65535.
        /// The same value serves as the byte count for smf42fbc.
        /// </summary>
        public int? smf42fbb { get { return ConvertUnsignedBinary2(this.data, 16); } }
        /// <summary>
        /// The smf42fbb getter is read up to three times here. If it is null, 18 + null is null and
        /// the lifted &gt;= comparison yields false, so the result is null. For example, with
        /// smf42fbb = 8 and a 100-byte data array, 100 &gt;= 26 holds and bytes 18 to 26 are
        /// decoded; with a 20-byte array, 20 &gt;= 26 fails and null is returned.
        /// </summary>
        public string smf42fbc { get { if (this.data.Length >= 18 + smf42fbb && smf42fbb != null) return ConvertEbcdic(this.data, 18, smf42fbb); else return null; } }
        public int? smf42f04 { get { return ConvertUnsignedBinary2(this.data, 48); } }
        /// <summary>
        /// This follows the same guard as smf42fbc but uses the count from smf42f04 and starts at
        /// 50. A count of 12 needs this.data.Length of at least 62; otherwise the result is null.
        /// </summary>
        public string smf42fbd { get { if (this.data.Length >= 50 + smf42f04 && smf42f04 != null) return ConvertEbcdic(this.data, 50, smf42f04); else return null; } }
        /// <summary>
        /// This is fixed-width text: 8 bytes at offset 80, then a 10-byte gap before smf42fbg.
        /// </summary>
        public string smf42fbe { get { return ConvertEbcdic(this.data, 80, 8); } }
        public string smf42fbg { get { return ConvertEbcdic(this.data, 98, 30); } }
        /// <summary>
        /// Four-byte unsigned values come back as uint? through ConvertUnsignedBinary4. Each value
        /// is decoded fresh on every read.
        /// </summary>
        public uint? smf42fbh { get { return ConvertUnsignedBinary4(this.data, 128); } }
        public uint? smf42fbi { get { return ConvertUnsignedBinary4(this.data, 132); } }
        public uint? smf42fbj { get { return ConvertUnsignedBinary4(this.data, 136); } }
        public int? smf42fb2 { get { return ConvertUnsignedBinary2(this.data, 140); } }
        public int? smf42fb3 { get { return ConvertUnsignedBinary2(this.data, 142); } }
        /// <summary>
        /// These two four-byte fields at 152 and 156 end right where the first 168-byte group
        /// begins at 160.
        /// </summary>
        public uint? smf42fta { get { return ConvertUnsignedBinary4(this.data, 152); } }
        public uint? smf42ftb { get { return ConvertUnsignedBinary4(this.data, 156); } }
        /// <summary>
        /// The getters for the first group start here. Their literal offsets must stay equal to the
        /// Field entries above, because neither side reads the other.
        /// </summary>
        public uint? smf42fia { get { return ConvertUnsignedBinary4(this.data, 160); } }
        public uint? smf42fib { get { return ConvertUnsignedBinary4(this.data, 164); } }
        public uint? smf42fic { get { return ConvertUnsignedBinary4(this.data, 168); } }
        public uint? smf42fid { get { return ConvertUnsignedBinary4(this.data, 172); } }
        public uint? smf42fie { get { return ConvertUnsignedBinary4(this.data, 176); } }
        public uint? smf42fif { get { return ConvertUnsignedBinary4(this.data, 180); } }
        public uint? smf42fig { get { return ConvertUnsignedBinary4(this.data, 184); } }
        public uint? smf42fih { get { return ConvertUnsignedBinary4(this.data, 188); } }
        public uint? smf42fii { get { return ConvertUnsignedBinary4(this.data, 192); } }
        public uint? smf42fij { get { return ConvertUnsignedBinary4(this.data, 196); } }
        public uint? smf42fik { get { return ConvertUnsignedBinary4(this.data, 200); } }
        public uint? smf42fil { get { return ConvertUnsignedBinary4(this.data, 204); } }
        public uint? smf42fim { get { return ConvertUnsignedBinary4(this.data, 208); } }
        public uint? smf42fin { get { return ConvertUnsignedBinary4(this.data, 212); } }
        public uint? smf42fio { get { return ConvertUnsignedBinary4(this.data, 216); } }
        public uint? smf42fip { get { return ConvertUnsignedBinary4(this.data, 220); } }
        /// <summary>
        /// Eight-byte unsigned values use ConvertUnsignedBinary8 and come back as ulong?. The
        /// getter pattern is otherwise the same as for the four-byte ones.
        /// </summary>
        public ulong? smf42fiq { get { return ConvertUnsignedBinary8(this.data, 224); } }
        public uint? smf42fir { get { return ConvertUnsignedBinary4(this.data, 232); } }
        public uint? smf42fis { get { return ConvertUnsignedBinary4(this.data, 236); } }
        public ulong? smf42fit { get { return ConvertUnsignedBinary8(this.data, 240); } }
        public ulong? smf42fiu { get { return ConvertUnsignedBinary8(this.data, 248); } }
        /// <summary>
        /// This eight-byte timing goes through Binary8MSSeconds, while the four-byte timings after
        /// it use Binary4MS. The helper is chosen by field width, so a width change needs a
        /// different helper.
        /// </summary>
        public Duration? smf42fiw { get { return Binary8MSSeconds(this.data, 272); } }
        /// <summary>
        /// This re-reads smf42fiw through its getter and turns the Duration into a double with
        /// ToSeconds.
        /// </summary>
        public double? smf42fiwSeconds { get { return ToSeconds(smf42fiw); } }
        /// <summary>
        /// This gives the untouched eight-byte integer from the same offset as smf42fiw.
        /// </summary>
        public ulong? smf42fiwRawValue { get { return ConvertUnsignedBinary8(this.data, 272); } }
        /// <summary>
        /// The timing at 280 is read as four bytes by Binary4MS. It has the same Seconds and
        /// RawValue companions as the other timings.
        /// </summary>
        public Duration? smf42fix { get { return Binary4MS(this.data, 280); } }
        public double? smf42fixSeconds { get { return ToSeconds(smf42fix); } }
        public uint? smf42fixRawValue { get { return ConvertUnsignedBinary4(this.data, 280); } }
        public Duration? smf42fiy { get { return Binary4MS(this.data, 284); } }
        public double? smf42fiySeconds { get { return ToSeconds(smf42fiy); } }
        public uint? smf42fiyRawValue { get { return ConvertUnsignedBinary4(this.data, 284); } }
        /// <summary>
        /// The second group's getters start here. Every offset is its first-group twin plus 168, so
        /// 160 becomes 328 and 224 becomes 392.
        /// </summary>
        public uint? smf42fja { get { return ConvertUnsignedBinary4(this.data, 328); } }
        public uint? smf42fjb { get { return ConvertUnsignedBinary4(this.data, 332); } }
        public uint? smf42fjc { get { return ConvertUnsignedBinary4(this.data, 336); } }
        public uint? smf42fjd { get { return ConvertUnsignedBinary4(this.data, 340); } }
        public uint? smf42fje { get { return ConvertUnsignedBinary4(this.data, 344); } }
        public uint? smf42fjf { get { return ConvertUnsignedBinary4(this.data, 348); } }
        public uint? smf42fjg { get { return ConvertUnsignedBinary4(this.data, 352); } }
        public uint? smf42fjh { get { return ConvertUnsignedBinary4(this.data, 356); } }
        public uint? smf42fji { get { return ConvertUnsignedBinary4(this.data, 360); } }
        public uint? smf42fjj { get { return ConvertUnsignedBinary4(this.data, 364); } }
        public uint? smf42fjk { get { return ConvertUnsignedBinary4(this.data, 368); } }
        public uint? smf42fjl { get { return ConvertUnsignedBinary4(this.data, 372); } }
        public uint? smf42fjm { get { return ConvertUnsignedBinary4(this.data, 376); } }
        public uint? smf42fjn { get { return ConvertUnsignedBinary4(this.data, 380); } }
        public uint? smf42fjo { get { return ConvertUnsignedBinary4(this.data, 384); } }
        public uint? smf42fjp { get { return ConvertUnsignedBinary4(this.data, 388); } }
        public ulong? smf42fjq { get { return ConvertUnsignedBinary8(this.data, 392); } }
        public uint? smf42fjr { get { return ConvertUnsignedBinary4(this.data, 400); } }
        public uint? smf42fjs { get { return ConvertUnsignedBinary4(this.data, 404); } }
        public ulong? smf42fjt { get { return ConvertUnsignedBinary8(this.data, 408); } }
        public ulong? smf42fju { get { return ConvertUnsignedBinary8(this.data, 416); } }
        /// <summary>
        /// 272 + 168 = 440. This eight-byte timing uses the same helper and companions as smf42fiw.
        /// </summary>
        public Duration? smf42fjw { get { return Binary8MSSeconds(this.data, 440); } }
        public double? smf42fjwSeconds { get { return ToSeconds(smf42fjw); } }
        public ulong? smf42fjwRawValue { get { return ConvertUnsignedBinary8(this.data, 440); } }
        public Duration? smf42fjx { get { return Binary4MS(this.data, 448); } }
        public double? smf42fjxSeconds { get { return ToSeconds(smf42fjx); } }
        public uint? smf42fjxRawValue { get { return ConvertUnsignedBinary4(this.data, 448); } }
        public Duration? smf42fjy { get { return Binary4MS(this.data, 452); } }
        public double? smf42fjySeconds { get { return ToSeconds(smf42fjy); } }
        public uint? smf42fjyRawValue { get { return ConvertUnsignedBinary4(this.data, 452); } }
        /// <summary>
        /// The third group's getters start at 328 + 168 = 496, with the same types in the same
        /// order.
        /// </summary>
        public uint? smf42fka { get { return ConvertUnsignedBinary4(this.data, 496); } }
        public uint? smf42fkb { get { return ConvertUnsignedBinary4(this.data, 500); } }
        public uint? smf42fkc { get { return ConvertUnsignedBinary4(this.data, 504); } }
        public uint? smf42fkd { get { return ConvertUnsignedBinary4(this.data, 508); } }
        public uint? smf42fke { get { return ConvertUnsignedBinary4(this.data, 512); } }
        public uint? smf42fkf { get { return ConvertUnsignedBinary4(this.data, 516); } }
        public uint? smf42fkg { get { return ConvertUnsignedBinary4(this.data, 520); } }
        public uint? smf42fkh { get { return ConvertUnsignedBinary4(this.data, 524); } }
        public uint? smf42fki { get { return ConvertUnsignedBinary4(this.data, 528); } }
        public uint? smf42fkj { get { return ConvertUnsignedBinary4(this.data, 532); } }
        public uint? smf42fkk { get { return ConvertUnsignedBinary4(this.data, 536); } }
        public uint? smf42fkl { get { return ConvertUnsignedBinary4(this.data, 540); } }
        public uint? smf42fkm { get { return ConvertUnsignedBinary4(this.data, 544); } }
        public uint? smf42fkn { get { return ConvertUnsignedBinary4(this.data, 548); } }
        public uint? smf42fko { get { return ConvertUnsignedBinary4(this.data, 552); } }
        public uint? smf42fkp { get { return ConvertUnsignedBinary4(this.data, 556); } }
        public ulong? smf42fkq { get { return ConvertUnsignedBinary8(this.data, 560); } }
        public uint? smf42fkr { get { return ConvertUnsignedBinary4(this.data, 568); } }
        public uint? smf42fks { get { return ConvertUnsignedBinary4(this.data, 572); } }
        public ulong? smf42fkt { get { return ConvertUnsignedBinary8(this.data, 576); } }
        public ulong? smf42fku { get { return ConvertUnsignedBinary8(this.data, 584); } }
        /// <summary>
        /// 440 + 168 = 608. The four-byte timings follow at 616 and 620.
        /// </summary>
        public Duration? smf42fkw { get { return Binary8MSSeconds(this.data, 608); } }
        public double? smf42fkwSeconds { get { return ToSeconds(smf42fkw); } }
        public ulong? smf42fkwRawValue { get { return ConvertUnsignedBinary8(this.data, 608); } }
        public Duration? smf42fkx { get { return Binary4MS(this.data, 616); } }
        public double? smf42fkxSeconds { get { return ToSeconds(smf42fkx); } }
        public uint? smf42fkxRawValue { get { return ConvertUnsignedBinary4(this.data, 616); } }
        public Duration? smf42fky { get { return Binary4MS(this.data, 620); } }
        public double? smf42fkySeconds { get { return ToSeconds(smf42fky); } }
        public uint? smf42fkyRawValue { get { return ConvertUnsignedBinary4(this.data, 620); } }
        /// <summary>
        /// The fourth group's getters start at 496 + 168 = 664.
        /// </summary>
        public uint? smf42fla { get { return ConvertUnsignedBinary4(this.data, 664); } }
        public uint? smf42flb { get { return ConvertUnsignedBinary4(this.data, 668); } }
        public uint? smf42flc { get { return ConvertUnsignedBinary4(this.data, 672); } }
        public uint? smf42fld { get { return ConvertUnsignedBinary4(this.data, 676); } }
        public uint? smf42fle { get { return ConvertUnsignedBinary4(this.data, 680); } }
        public uint? smf42flf { get { return ConvertUnsignedBinary4(this.data, 684); } }
        public uint? smf42fl6 { get { return ConvertUnsignedBinary4(this.data, 688); } }
        public uint? smf42flh { get { return ConvertUnsignedBinary4(this.data, 692); } }
        public uint? smf42fli { get { return ConvertUnsignedBinary4(this.data, 696); } }
        public uint? smf42flj { get { return ConvertUnsignedBinary4(this.data, 700); } }
        public uint? smf42flk { get { return ConvertUnsignedBinary4(this.data, 704); } }
        public uint? smf42fll { get { return ConvertUnsignedBinary4(this.data, 708); } }
        public uint? smf42flm { get { return ConvertUnsignedBinary4(this.data, 712); } }
        public uint? smf42fln { get { return ConvertUnsignedBinary4(this.data, 716); } }
        public uint? smf42flo { get { return ConvertUnsignedBinary4(this.data, 720); } }
        public uint? smf42flp { get { return ConvertUnsignedBinary4(this.data, 724); } }
        public ulong? smf42flq { get { return ConvertUnsignedBinary8(this.data, 728); } }
        public uint? smf42flr { get { return ConvertUnsignedBinary4(this.data, 736); } }
        public uint? smf42fls { get { return ConvertUnsignedBinary4(this.data, 740); } }
        public ulong? smf42flt { get { return ConvertUnsignedBinary8(this.data, 744); } }
        public ulong? smf42flu { get { return ConvertUnsignedBinary8(this.data, 752); } }
        public Duration? smf42flw { get { return Binary8MSSeconds(this.data, 776); } }
        public double? smf42flwSeconds { get { return ToSeconds(smf42flw); } }
        public ulong? smf42flwRawValue { get { return ConvertUnsignedBinary8(this.data, 776); } }
        public Duration? smf42flx { get { return Binary4MS(this.data, 784); } }
        public double? smf42flxSeconds { get { return ToSeconds(smf42flx); } }
        public uint? smf42flxRawValue { get { return ConvertUnsignedBinary4(this.data, 784); } }
        public Duration? smf42fly { get { return Binary4MS(this.data, 788); } }
        public double? smf42flySeconds { get { return ToSeconds(smf42fly); } }
        public uint? smf42flyRawValue { get { return ConvertUnsignedBinary4(this.data, 788); } }
        /// <summary>
        /// The fifth group's getters start at 664 + 168 = 832.
        /// </summary>
        public uint? smf42fma { get { return ConvertUnsignedBinary4(this.data, 832); } }
        public uint? smf42fmb { get { return ConvertUnsignedBinary4(this.data, 836); } }
        public uint? smf42fmc { get { return ConvertUnsignedBinary4(this.data, 840); } }
        public uint? smf42fmd { get { return ConvertUnsignedBinary4(this.data, 844); } }
        public uint? smf42fme { get { return ConvertUnsignedBinary4(this.data, 848); } }
        public uint? smf42fmf { get { return ConvertUnsignedBinary4(this.data, 852); } }
        public uint? smf42fmg { get { return ConvertUnsignedBinary4(this.data, 856); } }
        public uint? smf42fmh { get { return ConvertUnsignedBinary4(this.data, 860); } }
        public uint? smf42fmi { get { return ConvertUnsignedBinary4(this.data, 864); } }
        public uint? smf42fmj { get { return ConvertUnsignedBinary4(this.data, 868); } }
        public uint? smf42fmk { get { return ConvertUnsignedBinary4(this.data, 872); } }
        public uint? smf42fml { get { return ConvertUnsignedBinary4(this.data, 876); } }
        public uint? smf42fmm { get { return ConvertUnsignedBinary4(this.data, 880); } }
        public uint? smf42fmn { get { return ConvertUnsignedBinary4(this.data, 884); } }
        public uint? smf42fmo { get { return ConvertUnsignedBinary4(this.data, 888); } }
        public uint? smf42fmp { get { return ConvertUnsignedBinary4(this.data, 892); } }
        public ulong? smf42fmq { get { return ConvertUnsignedBinary8(this.data, 896); } }
        public uint? smf42fmr { get { return ConvertUnsignedBinary4(this.data, 904); } }
        public uint? smf42fms { get { return ConvertUnsignedBinary4(this.data, 908); } }
        public ulong? smf42fmt { get { return ConvertUnsignedBinary8(this.data, 912); } }
        public ulong? smf42fmu { get { return ConvertUnsignedBinary8(this.data, 920); } }
        public Duration? smf42fmw { get { return Binary8MSSeconds(this.data, 944); } }
        public double? smf42fmwSeconds { get { return ToSeconds(smf42fmw); } }
        public ulong? smf42fmwRawValue { get { return ConvertUnsignedBinary8(this.data, 944); } }
        public Duration? smf42fmx { get { return Binary4MS(this.data, 952); } }
        public double? smf42fmxSeconds { get { return ToSeconds(smf42fmx); } }
        public uint? smf42fmxRawValue { get { return ConvertUnsignedBinary4(this.data, 952); } }
        public Duration? smf42fmy { get { return Binary4MS(this.data, 956); } }
        public double? smf42fmySeconds { get { return ToSeconds(smf42fmy); } }
        public uint? smf42fmyRawValue { get { return ConvertUnsignedBinary4(this.data, 956); } }
        /// <summary>
        /// The sixth group's getters start at 832 + 168 = 1000. Its last timing, smf42fny, ends at
        /// 1128.
        /// </summary>
        public uint? smf42fna { get { return ConvertUnsignedBinary4(this.data, 1000); } }
        public uint? smf42fnb { get { return ConvertUnsignedBinary4(this.data, 1004); } }
        public uint? smf42fnc { get { return ConvertUnsignedBinary4(this.data, 1008); } }
        public uint? smf42fnd { get { return ConvertUnsignedBinary4(this.data, 1012); } }
        public uint? smf42fne { get { return ConvertUnsignedBinary4(this.data, 1016); } }
        public uint? smf42fnf { get { return ConvertUnsignedBinary4(this.data, 1020); } }
        public uint? smf42fng { get { return ConvertUnsignedBinary4(this.data, 1024); } }
        public uint? smf42fnh { get { return ConvertUnsignedBinary4(this.data, 1028); } }
        public uint? smf42fni { get { return ConvertUnsignedBinary4(this.data, 1032); } }
        public uint? smf42fnj { get { return ConvertUnsignedBinary4(this.data, 1036); } }
        public uint? smf42fnk { get { return ConvertUnsignedBinary4(this.data, 1040); } }
        public uint? smf42fnl { get { return ConvertUnsignedBinary4(this.data, 1044); } }
        public uint? smf42fnm { get { return ConvertUnsignedBinary4(this.data, 1048); } }
        public uint? smf42fnn { get { return ConvertUnsignedBinary4(this.data, 1052); } }
        public uint? smf42fno { get { return ConvertUnsignedBinary4(this.data, 1056); } }
        public uint? smf42fnp { get { return ConvertUnsignedBinary4(this.data, 1060); } }
        public ulong? smf42fnq { get { return ConvertUnsignedBinary8(this.data, 1064); } }
        public uint? smf42fnr { get { return ConvertUnsignedBinary4(this.data, 1072); } }
        public uint? smf42fns { get { return ConvertUnsignedBinary4(this.data, 1076); } }
        public ulong? smf42fnt { get { return ConvertUnsignedBinary8(this.data, 1080); } }
        public ulong? smf42fnu { get { return ConvertUnsignedBinary8(this.data, 1088); } }
        public Duration? smf42fnw { get { return Binary8MSSeconds(this.data, 1112); } }
        public double? smf42fnwSeconds { get { return ToSeconds(smf42fnw); } }
        public ulong? smf42fnwRawValue { get { return ConvertUnsignedBinary8(this.data, 1112); } }
        public Duration? smf42fnx { get { return Binary4MS(this.data, 1120); } }
        public double? smf42fnxSeconds { get { return ToSeconds(smf42fnx); } }
        public uint? smf42fnxRawValue { get { return ConvertUnsignedBinary4(this.data, 1120); } }
        public Duration? smf42fny { get { return Binary4MS(this.data, 1124); } }
        public double? smf42fnySeconds { get { return ToSeconds(smf42fny); } }
        public uint? smf42fnyRawValue { get { return ConvertUnsignedBinary4(this.data, 1124); } }
        /// <summary>
        /// Thirty-two four-byte counters start here, each read with ConvertUnsignedBinary4 at a
        /// step of 4 from 1168 to 1292. None of them has a Duration form.
        /// </summary>
        public uint? smf42fra { get { return ConvertUnsignedBinary4(this.data, 1168); } }
        public uint? smf42frb { get { return ConvertUnsignedBinary4(this.data, 1172); } }
        public uint? smf42frc { get { return ConvertUnsignedBinary4(this.data, 1176); } }
        public uint? smf42frd { get { return ConvertUnsignedBinary4(this.data, 1180); } }
        public uint? smf42fre { get { return ConvertUnsignedBinary4(this.data, 1184); } }
        public uint? smf42frf { get { return ConvertUnsignedBinary4(this.data, 1188); } }
        public uint? smf42fva { get { return ConvertUnsignedBinary4(this.data, 1192); } }
        public uint? smf42fvb { get { return ConvertUnsignedBinary4(this.data, 1196); } }
        public uint? smf42frh { get { return ConvertUnsignedBinary4(this.data, 1200); } }
        public uint? smf42fri { get { return ConvertUnsignedBinary4(this.data, 1204); } }
        public uint? smf42frj { get { return ConvertUnsignedBinary4(this.data, 1208); } }
        public uint? smf42frk { get { return ConvertUnsignedBinary4(this.data, 1212); } }
        public uint? smf42frl { get { return ConvertUnsignedBinary4(this.data, 1216); } }
        public uint? smf42frm { get { return ConvertUnsignedBinary4(this.data, 1220); } }
        public uint? smf42frn { get { return ConvertUnsignedBinary4(this.data, 1224); } }
        public uint? smf42fro { get { return ConvertUnsignedBinary4(this.data, 1228); } }
        public uint? smf42frp { get { return ConvertUnsignedBinary4(this.data, 1232); } }
        public uint? smf42frq { get { return ConvertUnsignedBinary4(this.data, 1236); } }
        public uint? smf42frr { get { return ConvertUnsignedBinary4(this.data, 1240); } }
        public uint? smf42frs { get { return ConvertUnsignedBinary4(this.data, 1244); } }
        public uint? smf42frt { get { return ConvertUnsignedBinary4(this.data, 1248); } }
        public uint? smf42fru { get { return ConvertUnsignedBinary4(this.data, 1252); } }
        public uint? smf42frv { get { return ConvertUnsignedBinary4(this.data, 1256); } }
        public uint? smf42frw { get { return ConvertUnsignedBinary4(this.data, 1260); } }
        public uint? smf42fvd { get { return ConvertUnsignedBinary4(this.data, 1264); } }
        public uint? smf42fve { get { return ConvertUnsignedBinary4(this.data, 1268); } }
        public uint? smf42fvf { get { return ConvertUnsignedBinary4(this.data, 1272); } }
        public uint? smf42fvg { get { return ConvertUnsignedBinary4(this.data, 1276); } }
        public uint? smf42fsh { get { return ConvertUnsignedBinary4(this.data, 1280); } }
        /// <summary>
        /// The getter keeps the uppercase name used in the Field table.
        /// </summary>
        public uint? SMF42FSI { get { return ConvertUnsignedBinary4(this.data, 1284); } }
        public uint? smf42fsj { get { return ConvertUnsignedBinary4(this.data, 1288); } }
        public uint? smf42fsk { get { return ConvertUnsignedBinary4(this.data, 1292); } }
        /// <summary>
        /// These 32 bytes are decoded as EBCDIC text, although the getters below read the same
        /// bytes as binary integers and timings.
        /// </summary>
        public string smf42fx4 { get { return ConvertEbcdic(this.data, 1296, 32); } }
        /// <summary>
        /// This reads the first 8 bytes of the smf42fx4 area as an eight-byte timing, with Seconds
        /// and RawValue forms like the other eight-byte timings.
        /// </summary>
        public Duration? smf42fqr { get { return Binary8MSSeconds(this.data, 1296); } }
        public double? smf42fqrSeconds { get { return ToSeconds(smf42fqr); } }
        public ulong? smf42fqrRawValue { get { return ConvertUnsignedBinary8(this.data, 1296); } }
        public uint? smf42fqs { get { return ConvertUnsignedBinary4(this.data, 1304); } }
        /// <summary>
        /// This skips the 4 bytes at 1308 and reads a four-byte timing at 1312. smf42fqv follows at
        /// 1316 and ends at 1320, leaving 1320 to 1328 unread.
        /// </summary>
        public Duration? smf42fqu { get { return Binary4MS(this.data, 1312); } }
        public double? smf42fquSeconds { get { return ToSeconds(smf42fqu); } }
        public uint? smf42fquRawValue { get { return ConvertUnsignedBinary4(this.data, 1312); } }
        public Duration? smf42fqv { get { return Binary4MS(this.data, 1316); } }
        public double? smf42fqvSeconds { get { return ToSeconds(smf42fqv); } }
        public uint? smf42fqvRawValue { get { return ConvertUnsignedBinary4(this.data, 1316); } }
        /// <summary>
        /// These are two fixed-width EBCDIC fields, 16 bytes at 1328 and 8 bytes at 1344. Together
        /// they end the block at 1352.
        /// </summary>
        public string smf42fbm { get { return ConvertEbcdic(this.data, 1328, 16); } }
        public string smf42fbn { get { return ConvertEbcdic(this.data, 1344, 8); } }

        /// <summary>
        /// This is the public entry point, because the constructor is private. Its arguments go
        /// unchanged to the SmfData base constructor.
        /// </summary>
        public static StorageClassCfSysSummaryBelowBar create(byte[] Data, int offset, int length)
        {
            // Each call returns a new instance. Nothing is decoded here, since every property
            // decodes its bytes only when it is read.
            return new StorageClassCfSysSummaryBelowBar(Data, offset, length);
        }
    }
}
