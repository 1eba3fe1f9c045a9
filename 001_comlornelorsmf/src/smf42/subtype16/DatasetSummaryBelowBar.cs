using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype16
{
    public class DatasetSummaryBelowBar : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// Field offsets are relative to the start of this section; each length is in bytes.
            /// Gaps between entries, such as 368 to 384, hold bytes that no property reads.
            /// </summary>
            public static FieldInfo smf42gaa = new FieldInfo(0, 4);
            public static FieldInfo smf42gab = new FieldInfo(16, 44);
            public static FieldInfo smf42gac = new FieldInfo(64, 44);
            public static FieldInfo smf42gad = new FieldInfo(112, 2);
            /// <summary>
            /// The length here is zero because the real length is read at run time from smf42gad;
            /// this entry's length must not be used to read the field.
            /// </summary>
            public static FieldInfo smf42gae = new FieldInfo(114, 0);
            public static FieldInfo smf42a03 = new FieldInfo(144, 2);
            /// <summary>
            /// Zero length: the real length comes from smf42a03 at run time, so only the offset of
            /// this entry is meaningful.
            /// </summary>
            public static FieldInfo smf42gaf = new FieldInfo(146, 0);
            public static FieldInfo smf42gah = new FieldInfo(178, 30);
            public static FieldInfo smf42gai = new FieldInfo(208, 4);
            public static FieldInfo smf42gaj = new FieldInfo(212, 12);
            public static FieldInfo smf42gak = new FieldInfo(224, 4);
            public static FieldInfo smf42gal = new FieldInfo(228, 4);
            public static FieldInfo smf42gam = new FieldInfo(232, 4);
            public static FieldInfo smf42gz1 = new FieldInfo(236, 2);
            public static FieldInfo smf42gz2 = new FieldInfo(238, 2);
            public static FieldInfo smf42gan = new FieldInfo(240, 8);
            public static FieldInfo smf42gao = new FieldInfo(248, 8);
            public static FieldInfo smf42gap = new FieldInfo(256, 16);
            public static FieldInfo smf42gca = new FieldInfo(272, 4);
            public static FieldInfo smf42gcb = new FieldInfo(276, 4);
            public static FieldInfo smf42gcc = new FieldInfo(280, 4);
            public static FieldInfo smf42gcd = new FieldInfo(284, 4);
            public static FieldInfo smf42gce = new FieldInfo(288, 4);
            public static FieldInfo smf42gcf = new FieldInfo(292, 4);
            public static FieldInfo smf42gcg = new FieldInfo(296, 4);
            public static FieldInfo smf42gch = new FieldInfo(300, 4);
            public static FieldInfo smf42gci = new FieldInfo(304, 4);
            public static FieldInfo smf42gcj = new FieldInfo(308, 4);
            public static FieldInfo smf42gck = new FieldInfo(312, 4);
            public static FieldInfo smf42gcl = new FieldInfo(316, 4);
            public static FieldInfo smf42gcm = new FieldInfo(320, 4);
            public static FieldInfo smf42gcn = new FieldInfo(324, 4);
            public static FieldInfo smf42gco = new FieldInfo(328, 4);
            public static FieldInfo smf42gcp = new FieldInfo(332, 4);
            public static FieldInfo smf42gcq = new FieldInfo(336, 8);
            public static FieldInfo smf42gcr = new FieldInfo(344, 4);
            public static FieldInfo smf42gcs = new FieldInfo(348, 4);
            public static FieldInfo smf42gct = new FieldInfo(352, 8);
            public static FieldInfo smf42gcu = new FieldInfo(360, 8);
            public static FieldInfo smf42gcw = new FieldInfo(384, 8);
            public static FieldInfo smf42gcx = new FieldInfo(392, 4);
            public static FieldInfo smf42gcy = new FieldInfo(396, 4);
            public static FieldInfo smf42gda = new FieldInfo(440, 4);
            public static FieldInfo smf42gdb = new FieldInfo(444, 4);
            public static FieldInfo smf42gdc = new FieldInfo(448, 4);
            public static FieldInfo smf42gdd = new FieldInfo(452, 4);
            public static FieldInfo smf42gde = new FieldInfo(456, 4);
            public static FieldInfo smf42gdf = new FieldInfo(460, 4);
            public static FieldInfo smf42gdg = new FieldInfo(464, 4);
            public static FieldInfo smf42gdh = new FieldInfo(468, 4);
            public static FieldInfo smf42gdi = new FieldInfo(472, 4);
            public static FieldInfo smf42gdj = new FieldInfo(476, 4);
            public static FieldInfo smf42gdk = new FieldInfo(480, 4);
            public static FieldInfo smf42gdl = new FieldInfo(484, 4);
            public static FieldInfo smf42gdm = new FieldInfo(488, 4);
            public static FieldInfo smf42gdn = new FieldInfo(492, 4);
            public static FieldInfo smf42gdo = new FieldInfo(496, 4);
            public static FieldInfo smf42gdp = new FieldInfo(500, 4);
            public static FieldInfo smf42gdq = new FieldInfo(504, 8);
            public static FieldInfo smf42gdr = new FieldInfo(512, 4);
            public static FieldInfo smf42gds = new FieldInfo(516, 4);
            public static FieldInfo smf42gdt = new FieldInfo(520, 8);
            public static FieldInfo smf42gdu = new FieldInfo(528, 8);
            public static FieldInfo smf42gdw = new FieldInfo(552, 8);
            public static FieldInfo smf42gdx = new FieldInfo(560, 4);
            public static FieldInfo smf42gdy = new FieldInfo(564, 4);
            public static FieldInfo smf42gea = new FieldInfo(608, 4);
            public static FieldInfo smf42geb = new FieldInfo(612, 4);
            public static FieldInfo smf42gec = new FieldInfo(616, 4);
            public static FieldInfo smf42ged = new FieldInfo(620, 4);
            public static FieldInfo smf42gee = new FieldInfo(624, 4);
            public static FieldInfo smf42gef = new FieldInfo(628, 4);
            public static FieldInfo smf42geg = new FieldInfo(632, 4);
            public static FieldInfo smf42geh = new FieldInfo(636, 4);
            public static FieldInfo smf42gei = new FieldInfo(640, 4);
            public static FieldInfo smf42gej = new FieldInfo(644, 4);
            public static FieldInfo smf42gek = new FieldInfo(648, 4);
            public static FieldInfo smf42gel = new FieldInfo(652, 4);
            public static FieldInfo smf42gem = new FieldInfo(656, 4);
            public static FieldInfo smf42gen = new FieldInfo(660, 4);
            public static FieldInfo smf42geo = new FieldInfo(664, 4);
            public static FieldInfo smf42gep = new FieldInfo(668, 4);
            public static FieldInfo smf42geq = new FieldInfo(672, 8);
            public static FieldInfo smf42ger = new FieldInfo(680, 4);
            public static FieldInfo smf42ges = new FieldInfo(684, 4);
            public static FieldInfo smf42get = new FieldInfo(688, 8);
            public static FieldInfo smf42geu = new FieldInfo(696, 8);
            public static FieldInfo smf42gew = new FieldInfo(720, 8);
            public static FieldInfo smf42gex = new FieldInfo(728, 4);
            public static FieldInfo smf42gey = new FieldInfo(732, 4);
            public static FieldInfo smf42gfa = new FieldInfo(776, 4);
            public static FieldInfo smf42gfb = new FieldInfo(780, 4);
            public static FieldInfo smf42gfc = new FieldInfo(784, 4);
            public static FieldInfo smf42gfd = new FieldInfo(788, 4);
            public static FieldInfo smf42gfe = new FieldInfo(792, 4);
            public static FieldInfo smf42gff = new FieldInfo(796, 4);
            public static FieldInfo smf42gfg = new FieldInfo(800, 4);
            public static FieldInfo smf42gfh = new FieldInfo(804, 4);
            public static FieldInfo smf42gfi = new FieldInfo(808, 4);
            public static FieldInfo smf42gfj = new FieldInfo(812, 4);
            public static FieldInfo smf42gfk = new FieldInfo(816, 4);
            public static FieldInfo smf42gfl = new FieldInfo(820, 4);
            public static FieldInfo smf42gfm = new FieldInfo(824, 4);
            public static FieldInfo smf42gfn = new FieldInfo(828, 4);
            public static FieldInfo smf42gfo = new FieldInfo(832, 4);
            public static FieldInfo smf42gfp = new FieldInfo(836, 4);
            public static FieldInfo smf42gfq = new FieldInfo(840, 8);
            public static FieldInfo smf42gfr = new FieldInfo(848, 4);
            public static FieldInfo smf42gfs = new FieldInfo(852, 4);
            public static FieldInfo smf42gft = new FieldInfo(856, 8);
            public static FieldInfo smf42gfu = new FieldInfo(864, 8);
            public static FieldInfo smf42gfw = new FieldInfo(888, 8);
            public static FieldInfo smf42gfx = new FieldInfo(896, 4);
            public static FieldInfo smf42gfy = new FieldInfo(900, 4);
            public static FieldInfo smf42gga = new FieldInfo(944, 4);
            public static FieldInfo smf42ggb = new FieldInfo(948, 4);
            public static FieldInfo smf42ggc = new FieldInfo(952, 4);
            public static FieldInfo smf42ggd = new FieldInfo(956, 4);
            public static FieldInfo smf42gge = new FieldInfo(960, 4);
            public static FieldInfo smf42ggf = new FieldInfo(964, 4);
            public static FieldInfo smf42ggg = new FieldInfo(968, 4);
            public static FieldInfo smf42ggh = new FieldInfo(972, 4);
            public static FieldInfo smf42ggi = new FieldInfo(976, 4);
            public static FieldInfo smf42ggj = new FieldInfo(980, 4);
            public static FieldInfo smf42ggk = new FieldInfo(984, 4);
            public static FieldInfo smf42ggl = new FieldInfo(988, 4);
            public static FieldInfo smf42ggm = new FieldInfo(992, 4);
            public static FieldInfo smf42ggn = new FieldInfo(996, 4);
            public static FieldInfo smf42ggo = new FieldInfo(1000, 4);
            public static FieldInfo smf42ggp = new FieldInfo(1004, 4);
            public static FieldInfo smf42ggq = new FieldInfo(1008, 8);
            public static FieldInfo smf42ggr = new FieldInfo(1016, 4);
            public static FieldInfo smf42ggs = new FieldInfo(1020, 4);
            public static FieldInfo smf42ggt = new FieldInfo(1024, 8);
            public static FieldInfo smf42ggu = new FieldInfo(1032, 8);
            public static FieldInfo smf42ggw = new FieldInfo(1056, 8);
            public static FieldInfo smf42ggx = new FieldInfo(1064, 4);
            public static FieldInfo smf42ggy = new FieldInfo(1068, 4);
            public static FieldInfo smf42gha = new FieldInfo(1112, 4);
            public static FieldInfo smf42ghb = new FieldInfo(1116, 4);
            public static FieldInfo smf42ghc = new FieldInfo(1120, 4);
            public static FieldInfo smf42ghd = new FieldInfo(1124, 4);
            public static FieldInfo smf42ghe = new FieldInfo(1128, 4);
            public static FieldInfo smf42ghf = new FieldInfo(1132, 4);
            public static FieldInfo smf42ghg = new FieldInfo(1136, 4);
            public static FieldInfo smf42ghh = new FieldInfo(1140, 4);
            public static FieldInfo smf42ghi = new FieldInfo(1144, 4);
            public static FieldInfo smf42ghj = new FieldInfo(1148, 4);
            public static FieldInfo smf42ghk = new FieldInfo(1152, 4);
            public static FieldInfo smf42ghl = new FieldInfo(1156, 4);
            public static FieldInfo smf42ghm = new FieldInfo(1160, 4);
            public static FieldInfo smf42ghn = new FieldInfo(1164, 4);
            public static FieldInfo smf42gho = new FieldInfo(1168, 4);
            public static FieldInfo smf42ghp = new FieldInfo(1172, 4);
            public static FieldInfo smf42ghq = new FieldInfo(1176, 8);
            public static FieldInfo smf42ghr = new FieldInfo(1184, 4);
            public static FieldInfo smf42ghs = new FieldInfo(1188, 4);
            public static FieldInfo smf42ght = new FieldInfo(1192, 8);
            public static FieldInfo smf42ghu = new FieldInfo(1200, 8);
            public static FieldInfo smf42ghw = new FieldInfo(1224, 8);
            public static FieldInfo smf42ghx = new FieldInfo(1232, 4);
            public static FieldInfo smf42ghy = new FieldInfo(1236, 4);
            public static FieldInfo smf42gpa = new FieldInfo(1280, 4);
            public static FieldInfo smf42gpb = new FieldInfo(1284, 4);
            public static FieldInfo smf42gpc = new FieldInfo(1288, 4);
            public static FieldInfo smf42gpd = new FieldInfo(1292, 4);
            public static FieldInfo smf42gpe = new FieldInfo(1296, 4);
            public static FieldInfo smf42gpf = new FieldInfo(1300, 4);
            public static FieldInfo smf42gua = new FieldInfo(1304, 4);
            public static FieldInfo smf42gub = new FieldInfo(1308, 4);
            public static FieldInfo smf42gph = new FieldInfo(1312, 4);
            public static FieldInfo smf42gpi = new FieldInfo(1316, 4);
            public static FieldInfo smf42gpj = new FieldInfo(1320, 4);
            public static FieldInfo smf42gpk = new FieldInfo(1324, 4);
            public static FieldInfo smf42gpl = new FieldInfo(1328, 4);
            public static FieldInfo smf42gpm = new FieldInfo(1332, 4);
            public static FieldInfo smf42gpn = new FieldInfo(1336, 4);
            public static FieldInfo smf42gpo = new FieldInfo(1340, 4);
            public static FieldInfo smf42gpp = new FieldInfo(1344, 4);
            public static FieldInfo smf42gpq = new FieldInfo(1348, 4);
            public static FieldInfo smf42gpr = new FieldInfo(1352, 4);
            public static FieldInfo smf42gps = new FieldInfo(1356, 4);
            public static FieldInfo smf42gpt = new FieldInfo(1360, 4);
            public static FieldInfo smf42gpu = new FieldInfo(1364, 4);
            public static FieldInfo smf42gpv = new FieldInfo(1368, 4);
            public static FieldInfo smf42gpw = new FieldInfo(1372, 4);
            public static FieldInfo smf42gud = new FieldInfo(1376, 4);
            public static FieldInfo smf42gue = new FieldInfo(1380, 4);
            public static FieldInfo smf42guf = new FieldInfo(1384, 4);
            public static FieldInfo smf42gug = new FieldInfo(1388, 4);
            public static FieldInfo smf42gsh = new FieldInfo(1392, 4);
            public static FieldInfo smf42gsi = new FieldInfo(1396, 4);
            public static FieldInfo smf42gsj = new FieldInfo(1400, 4);
            public static FieldInfo smf42gsk = new FieldInfo(1404, 4);
            public static FieldInfo smf42gra = new FieldInfo(1408, 4);
            public static FieldInfo smf42grb = new FieldInfo(1412, 4);
            public static FieldInfo smf42grc = new FieldInfo(1416, 4);
            public static FieldInfo smf42grd = new FieldInfo(1420, 4);
            public static FieldInfo smf42gre = new FieldInfo(1424, 4);
            public static FieldInfo smf42grg = new FieldInfo(1428, 4);
            public static FieldInfo smf42grh = new FieldInfo(1432, 4);
            public static FieldInfo smf42gri = new FieldInfo(1436, 4);
            public static FieldInfo smf42grw = new FieldInfo(1448, 4);
            public static FieldInfo smf42grj = new FieldInfo(1452, 4);
            /// <summary>
            /// smf42gy1 spans 1456 to 1463 and so covers the same bytes as smf42gsa and smf42gsb;
            /// the one range is read both as eight characters of text and as two four-byte
            /// integers.
            /// </summary>
            public static FieldInfo smf42gy1 = new FieldInfo(1456, 8);
            /// <summary>
            /// Overlaps smf42gy1; smf42gsa and smf42gsb read those same eight bytes as two
            /// integers.
            /// </summary>
            public static FieldInfo smf42gsa = new FieldInfo(1456, 4);
            public static FieldInfo smf42gsb = new FieldInfo(1460, 4);
            /// <summary>
            /// The last field ends at 1488, which matches SMF420GA_LEN.
            /// </summary>
            public static FieldInfo smf42gaq = new FieldInfo(1472, 16);
        }

        /// <summary>
        /// Bit masks tested against the four-byte smf42gai word, counted from the high bit: bit 0
        /// is 0x80000000, bit 1 is 0x40000000.
        /// </summary>
        public const uint SMF42GAI0 = 0x80000000;
        public const uint SMF42GAI1 = 0x40000000;

        /// <summary>
        /// Section lengths in bytes. SMF42GA2_LEN is twice 168 and SMF42GA5_LEN is four times 168.
        /// SMF420GA_LEN, 1488, equals the end of the last field, smf42gaq (1472 + 16).
        /// </summary>
        public const uint SMF42GA3_LEN = 168;
        public const uint SMF42GA4_LEN = 168;
        public const uint SMF42GA2_LEN = 336;
        public const uint SMF42GA6_LEN = 168;
        public const uint SMF42GA7_LEN = 168;
        public const uint SMF42GA8_LEN = 168;
        public const uint SMF42GA9_LEN = 168;
        public const uint SMF42GA5_LEN = 672;
        public const uint SMF42FX5_LEN = 128;
        public const uint SMF42FX7_LEN = 64;
        public const uint SMF420GA_LEN = 1488;

        /// <summary>
        /// Private so that instances are only built through create; offset and length mark this
        /// section inside the shared record buffer.
        /// </summary>
        private DatasetSummaryBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        // Dataset name
        public string smf42gab
        {
            get { return ConvertEbcdic(data, Field.smf42gab.offset, Field.smf42gab.length); }
        }

        // Dataset JOBNAME
        public string smf42gac
        {
            get { return ConvertEbcdic(data, Field.smf42gac.offset, Field.smf42gac.length); }
        }

        // Qualifier Section Count
        public int? smf42gad
        {
            get { return ConvertUnsignedBinary2(data, Field.smf42gad.offset); }
        }

        // VSAM Qualifier Section
        public string smf42gae
        {
            get
            {
                // The length read from smf42gad bounds the string; a null count makes the sum
                // null, so the comparison is false and null is returned. Data shorter than offset
                // plus count also returns null instead of reading past the end of the buffer.
                if (data.Length >= Field.smf42gae.offset + smf42gad)
                    return ConvertEbcdic(data, Field.smf42gae.offset, smf42gad);
                else
                    return null;
            }
        }

        // Data Class section count
        public int? smf42a03
        {
            get { return ConvertUnsignedBinary2(data, Field.smf42a03.offset); }
        }

        // DATACLASS NAME
        public string smf42gaf
        {
            get
            {
                // Same rule as the VSAM qualifier: the text length comes from smf42a03, and a null
                // count or a count that runs past the buffer gives null.
                if (data.Length >= Field.smf42gaf.offset + smf42a03)
                    return ConvertEbcdic(data, Field.smf42gaf.offset, smf42a03);
                else
                    return null;
            }
        }
        // Volser
        public string smf42gah
        {
            get { return ConvertEbcdic(data, Field.smf42gah.offset, Field.smf42gah.length); }
        }

        // Info flags
        public uint? smf42gai
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gai.offset); }
        }

        // EXTERNAL MAX EXTENTS EXCEEDED
        public bool? smf42gai0
        {
            get
            {
                // The flag is null whenever the flag word cannot be read, so callers can tell "not
                // present" apart from "clear".
                if(smf42gai == null) return null;
                // SMF42GAI0 masks the high bit (0x80000000) of the four-byte flag word; for a word
                // of 0xC0000000 both this flag and the one below are set.
                return ConvertFlag(data, (uint)smf42gai, SMF42GAI0);
            }
        }

        // INTERNAL MAX EXTENTS EXCEEDED
        public bool? smf42gai1
        {
            get
            {
                // Same null rule as smf42gai0; SMF42GAI1 masks the next bit, 0x40000000.
                if (smf42gai == null) return null;
                return ConvertFlag(data, (uint)smf42gai, SMF42GAI1);
            }
        }

        // Cache Name
        public string smf42gaj
        {
            get { return ConvertEbcdic(data, Field.smf42gaj.offset, Field.smf42gaj.length); }
        }

        // ALLOCATED TRACKS
        public uint? smf42gak
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gak.offset); }
        }

        // USED TRACKS ON VTOC
        public uint? smf42gal
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gal.offset); }
        }

        // USED TRACKS IN DATASET
        public uint? smf42gam
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gam.offset); }
        }

        // Number of volumes
        public int? smf42gz1
        {
            get { return ConvertUnsignedBinary2(data, Field.smf42gz1.offset); }
        }

        // Number of Data Records returned (1 per volume)
        public int? smf42gz2
        {
            get { return ConvertUnsignedBinary2(data, Field.smf42gz2.offset); }
        }

        // SMS STORAGE CLASS
        public string smf42gan
        {
            get { return ConvertEbcdic(data, Field.smf42gan.offset, Field.smf42gan.length); }
        }

        // SMS MANAGEMENT CLASS
        public string smf42gao
        {
            get { return ConvertEbcdic(data, Field.smf42gao.offset, Field.smf42gao.length); }
        }

        // SMS DATA CLASS
        public string smf42gap
        {
            get { return ConvertEbcdic(data, Field.smf42gap.offset, Field.smf42gap.length); }
        }

        // PERCENT OF TIME VTOC INDEX IS USED
        public uint? smf42gca
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gca.offset); }
        }

        // PERCENT OF TIME VTOC INDEX SCAN STATS TIMED
        public uint? smf42gcb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcb.offset); }
        }

        // PERCENT OF TIME VTOC INDEX OBJECT IS LOCKED
        public uint? smf42gcc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcc.offset); }
        }

        // PERCENT OF TIME DEV RESERVED FOR VTOC INDEX
        public uint? smf42gcd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcd.offset); }
        }

        // SMS VOL SUM DATA PERMANENT WRITE BYTES W NCP=1
        public uint? smf42gce
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gce.offset); }
        }

        // SMS VOL SUM DATA PERMANENT WRITE BYTES W NCP>1
        public uint? smf42gcf
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcf.offset); }
        }

        // PERCENT OF TIME RESIDENT/ACTIVE=EXTERNAL CACHE
        public uint? smf42gcg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcg.offset); }
        }

        // PERCENT OF TIME NON-RESIDENT/INACTIVE
        public uint? smf42gch
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gch.offset); }
        }

        // PERCENT OF TIME STANDEVS EXCEEDED
        public uint? smf42gci
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gci.offset); }
        }

        // INTEGER 1-95 VOLUME SERVICE LEVEL
        public uint? smf42gcj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcj.offset); }
        }

        // INTEGER 1-95 PROVIDED SERVICE LEVEL
        public uint? smf42gck
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gck.offset); }
        }

        // I/O RESPONSE COMPLETION COUNT IN MICROSECONDS
        public uint? smf42gcl
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcl.offset); }
        }

        // I/O RESPONSE TOTAL CSS MICROSECONDS
        public uint? smf42gcm
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcm.offset); }
        }

        // I/O RESPONSE TOTAL IOSQ MICROSECONDS
        public uint? smf42gcn
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcn.offset); }
        }

        // I/O RESPONSE TOTAL PEND MICROSECONDS
        public uint? smf42gco
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gco.offset); }
        }

        // I/O RESPONSE TOTAL DISC MICROSECONDS
        public uint? smf42gcp
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcp.offset); }
        }

        // TOTAL I/O RESPONSE CONNECT MICROSECONDS
        public ulong? smf42gcq
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gcq.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL MIN TO MAX
        public uint? smf42gcr
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcr.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL ENQF STANDBY
        public uint? smf42gcs
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gcs.offset); }
        }

        // TOTAL I/O REQUEST SERVICE MICROSECONDS
        public ulong? smf42gct
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gct.offset); }
        }

        // TOTAL I/O REQUEST SERVICE MICROSECONDS
        public ulong? smf42gcu
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gcu.offset); }
        }

        // I/O RESPONSE SUM OF COMMAND CHAINS
        public Duration? smf42gcw
        {
            // Binary8MSSeconds gives the typed Duration; the Seconds and RawValue members below
            // read the same eight bytes, so all three stay consistent only while they share this
            // offset.
            get { return Binary8MSSeconds(data, Field.smf42gcw.offset); }
        }

        /// <summary>
        /// The same value as a double in seconds, or null when the Duration is null.
        /// </summary>
        public double? smf42gcwSeconds { get { return ToSeconds(smf42gcw); } }
        /// <summary>
        /// The unconverted eight-byte count, for callers that need the exact stored integer.
        /// </summary>
        public ulong? smf42gcwRawValue { get { return ConvertUnsignedBinary8(data, Field.smf42gcw.offset); } }

        // I/O RESPONSE TOTAL CONNECT MICROSECONDS
        public Duration? smf42gcx
        {
            // A four-byte value converted by Binary4MS; the RawValue below exposes the same four
            // bytes unconverted.
            get { return Binary4MS(data, Field.smf42gcx.offset); }
        }

        public double? smf42gcxSeconds { get { return ToSeconds(smf42gcx); } }
        public uint? smf42gcxRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gcx.offset); } }

        // I/O RESPONSE TOTAL PEND MICROSECONDS
        public Duration? smf42gcy
        {
            get { return Binary4MS(data, Field.smf42gcy.offset); }
        }

        public double? smf42gcySeconds { get { return ToSeconds(smf42gcy); } }
        public uint? smf42gcyRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gcy.offset); } }

        // I/O REQUEST COMPLETION COUNT TOTAL CONCURRENT
        public uint? smf42gda
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gda.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL RESERVE
        public uint? smf42gdb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdb.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL DISABLED FOR
        public uint? smf42gdc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdc.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL STANDBY FOR
        public uint? smf42gdd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdd.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL NOT FOUND IN CACHE
        public uint? smf42gde
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gde.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL DEVICE RESERVED
        public uint? smf42gdf
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdf.offset); }
        }

        // I/O REQUEST COMPLETION COUNT TOTAL START SUBCHANNEL
        public uint? smf42gdg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdg.offset); }
        }

        // I/O REQUEST COMPLETION COUNT CACHE MISSES SEQUENTIAL
        public uint? smf42gdh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdh.offset); }
        }

        // I/O REQUEST COMPLETION COUNT CACHE MISSES DFW
        public uint? smf42gdi
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdi.offset); }
        }

        // I/O REQUEST COMPLETION COUNT CACHE MISSES CFW
        public uint? smf42gdj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdj.offset); }
        }

        // I/O REQUEST COMPLETION COUNT CACHE MISSES OTHER
        public uint? smf42gdk
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdk.offset); }
        }

        // I/O REQUEST COMPLETION COUNT DEFERRED MIN TO MAX
        public uint? smf42gdl
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdl.offset); }
        }

        // I/O REQUEST COMPLETION COUNT DEFERRED CONCURRENT
        public uint? smf42gdm
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdm.offset); }
        }

        // REQUEST COMPLETION COUNT DEFERRED ENQF STANDBY
        public uint? smf42gdn
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdn.offset); }
        }

        // I/O REQUEST COMPLETION COUNT DEFERRED RESERVE
        public uint? smf42gdo
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdo.offset); }
        }

        // I/O REQUEST COMPLETION COUNT DEFERRED DISABLED FOR
        public uint? smf42gdp
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdp.offset); }
        }

        // TOTAL I/O REQUEST BYTES TRANSFERRED
        public ulong? smf42gdq
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gdq.offset); }
        }

        // I/O REQUEST COMPLETION COUNT DEFERRED STANDBY
        public uint? smf42gdr
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gdr.offset); }
        }

        // I/O REQUEST COMPLETION COUNT DEFERRED DEVICE RESERVED
        public uint? smf42gds
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gds.offset); }
        }

        // TOTAL I/O REQUEST SERVICE MICROSECONDS DEFERRED
        public ulong? smf42gdt
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gdt.offset); }
        }

        // TOTAL I/O REQUEST SERVICE MICROSECONDS DEFERRED
        public ulong? smf42gdu
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gdu.offset); }
        }

        // I/O SUM OF COMMAND CHAINS DEFERRED
        public Duration? smf42gdw
        {
            get { return Binary8MSSeconds(data, Field.smf42gdw.offset); }
        }

        public double? smf42gdwSeconds { get { return ToSeconds(smf42gdw); } }
        public ulong? smf42gdwRawValue { get { return ConvertUnsignedBinary8(data, Field.smf42gdw.offset); } }

        // TOTAL I/O REQUEST CONNECT MICROSECONDS DEFERRED
        public Duration? smf42gdx
        {
            get { return Binary4MS(data, Field.smf42gdx.offset); }
        }

        public double? smf42gdxSeconds { get { return ToSeconds(smf42gdx); } }
        public uint? smf42gdxRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gdx.offset); } }

        // TOTAL I/O REQUEST PEND MICROSECONDS DEFERRED
        public Duration? smf42gdy
        {
            get { return Binary4MS(data, Field.smf42gdy.offset); }
        }

        public double? smf42gdySeconds { get { return ToSeconds(smf42gdy); } }
        public uint? smf42gdyRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gdy.offset); } }

        // I/O DISASTER RECOVERY XRC COUNT
        public uint? smf42gea
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gea.offset); }
        }

        // I/O PPRC COMPLETION COUNT TOTAL
        public uint? smf42geb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42geb.offset); }
        }

        // I/O PPRC COMPLETION COUNT SYNCHRONOUS
        public uint? smf42gec
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gec.offset); }
        }

        // I/O PPRC COMPLETION COUNT SUSPENDED
        public uint? smf42ged
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ged.offset); }
        }

        // I/O PPRC OUT OF SYNC COUNT
        public uint? smf42gee
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gee.offset); }
        }

        // I/O PPRC SUB-CHANNEL COUNT
        public uint? smf42gef
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gef.offset); }
        }

        // I/O PPRC COMPLETION COUNT COPY PENDING
        public uint? smf42geg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42geg.offset); }
        }

        // I/O PPRC COMPLETION COUNT DUPLEX PENDING
        public uint? smf42geh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42geh.offset); }
        }

        // I/O PPRC WRITE RESPONSE BUCKET 0
        public uint? smf42gei
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gei.offset); }
        }

        // PPRC Latency bucket 1
        public uint? smf42gej
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gej.offset); }
        }

        // PPRC Latency bucket 2
        public uint? smf42gek
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gek.offset); }
        }

        // PPRC Latency bucket 3
        public uint? smf42gel
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gel.offset); }
        }

        // PPRC Latency bucket 4
        public uint? smf42gem
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gem.offset); }
        }

        // PPRC Latency bucket 5
        public uint? smf42gen
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gen.offset); }
        }

        // PPRC Latency bucket 6
        public uint? smf42geo
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42geo.offset); }
        }

        // PPRC Latency bucket 7
        public uint? smf42gep
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gep.offset); }
        }

        // TOTAL PPRC CSS RESPONSE MICROSECONDS
        public ulong? smf42geq
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42geq.offset); }
        }

        // I/O PPRC COMPLETION COUNT TOTAL MIN TO MAX
        public uint? smf42ger
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ger.offset); }
        }

        // I/O PPRC COMPLETION COUNT TOTAL DIS NONVOLATILE
        public uint? smf42ges
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ges.offset); }
        }

        // TOTAL I/O PPRC REQUEST MICROSECONDS
        public ulong? smf42get
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42get.offset); }
        }

        // TOTAL I/O PPRC REQUEST MICROSECONDS DELAYED
        public ulong? smf42geu
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42geu.offset); }
        }

        // TOTAL I/O PPRC COMMAND CHAINS
        public Duration? smf42gew
        {
            get { return Binary8MSSeconds(data, Field.smf42gew.offset); }
        }

        public double? smf42gewSeconds { get { return ToSeconds(smf42gew); } }
        public ulong? smf42gewRawValue { get { return ConvertUnsignedBinary8(data, Field.smf42gew.offset); } }

        // TOTAL PPRC RESPONSE CONNECT MICROSECONDS
        public Duration? smf42gex
        {
            get { return Binary4MS(data, Field.smf42gex.offset); }
        }

        public double? smf42gexSeconds { get { return ToSeconds(smf42gex); } }
        public uint? smf42gexRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gex.offset); } }

        // TOTAL PPRC RESPONSE PEND MICROSECONDS
        public Duration? smf42gey
        {
            get { return Binary4MS(data, Field.smf42gey.offset); }
        }

        public double? smf42geySeconds { get { return ToSeconds(smf42gey); } }
        public uint? smf42geyRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gey.offset); } }

        // I/O PAV COMPLETION COUNT TOTAL
        public uint? smf42gfa
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfa.offset); }
        }

        // I/O PAV COMPLETION COUNT MAX
        public uint? smf42gfb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfb.offset); }
        }

        // I/O PAV COMPLETION COUNT BASE
        public uint? smf42gfc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfc.offset); }
        }

        // I/O PAV COMPLETION COUNT ALIAS
        public uint? smf42gfd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfd.offset); }
        }

        // I/O PAV WITH MULTIPLE REQUESTS COMPLETION COUNT
        public uint? smf42gfe
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfe.offset); }
        }

        // I/O PAV RESPONSE BUCKET 0
        public uint? smf42gff
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gff.offset); }
        }

        // PAV Latency bucket 1
        public uint? smf42gfg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfg.offset); }
        }

        // PAV Latency bucket 2
        public uint? smf42gfh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfh.offset); }
        }

        // PAV Latency bucket 3
        public uint? smf42gfi
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfi.offset); }
        }

        // PAV Latency bucket 4
        public uint? smf42gfj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfj.offset); }
        }

        // PAV Latency bucket 5
        public uint? smf42gfk
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfk.offset); }
        }

        // PAV Latency bucket 6
        public uint? smf42gfl
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfl.offset); }
        }

        // PAV Latency bucket 7
        public uint? smf42gfm
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfm.offset); }
        }

        // Number of times elapsed was less than concurrency
        public uint? smf42gfn
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfn.offset); }
        }

        // NUMBER OF TIMES ELAPSED TIME EXCEEDED CONCURRENCY
        public uint? smf42gfo
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfo.offset); }
        }

        // SUM OF CURRENT CONCURRENCY VALUE
        public uint? smf42gfp
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfp.offset); }
        }

        // TOTAL PAV SERVICE MICROSECONDS
        public ulong? smf42gfq
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gfq.offset); }
        }

        // TOTAL PAV WITH MULTIPLE REQUESTS COMPLETION COUNT TOTAL MIN TO MAX
        public uint? smf42gfr
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfr.offset); }
        }

        // PAV MULTIPLE REQUESTS COMPLETION COUNT BASE
        public uint? smf42gfs
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gfs.offset); }
        }

        // TOTAL PAV MULTIPLE REQUESTS RESPONSE MICROSECONDS
        public ulong? smf42gft
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gft.offset); }
        }

        // TOTAL PAV MULTIPLE REQUESTS MAX RESPONSE MICROSECONDS
        public ulong? smf42gfu
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42gfu.offset); }
        }

        // SUM OF MULTIPLE REQUESTS REQUEST COMMAND CHAINS
        public Duration? smf42gfw
        {
            get { return Binary8MSSeconds(data, Field.smf42gfw.offset); }
        }

        public double? smf42gfwSeconds { get { return ToSeconds(smf42gfw); } }
        public ulong? smf42gfwRawValue { get { return ConvertUnsignedBinary8(data, Field.smf42gfw.offset); } }

        // TOT MULTIPLE REQUESTS RESPONSE CONNECT MICROSEC
        public Duration? smf42gfx
        {
            get { return Binary4MS(data, Field.smf42gfx.offset); }
        }

        public double? smf42gfxSeconds { get { return ToSeconds(smf42gfx); } }
        public uint? smf42gfxRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gfx.offset); } }

        // TOT MULTIPLE REQUESTS RESPONSE PEND MICROSEC
        public Duration? smf42gfy
        {
            get { return Binary4MS(data, Field.smf42gfy.offset); }
        }

        public double? smf42gfySeconds { get { return ToSeconds(smf42gfy); } }
        public uint? smf42gfyRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42gfy.offset); } }

        // I/O ZHPF READ COMPL COUNT TOTAL
        public uint? smf42gga
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gga.offset); }
        }

        // I/O ZHPF READ COMPL COUNT MIN TO MAX
        public uint? smf42ggb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggb.offset); }
        }

        // I/O ZHPF READ COMPL COUNT DEVICE NOT RESERVED
        public uint? smf42ggc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggc.offset); }
        }

        // I/O ZHPF READ COMPL COUNT DEVICE RESERVED
        public uint? smf42ggd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggd.offset); }
        }

        // I/O ZHPF READ COMPL COUNT START SUBCH
        public uint? smf42gge
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gge.offset); }
        }

        // I/O ZHPF READ COMPL COUNT DISABLED FOR DEVICE RESERVED
        public uint? smf42ggf
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggf.offset); }
        }

        // I/O ZHPF READ TOTAL BYTES TRANSFERRED
        public uint? smf42ggg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggg.offset); }
        }

        // I/O ZHPF READ COMPL COUNT CACHE MISSES SEQ
        public uint? smf42ggh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggh.offset); }
        }

        // SMF42GGI I/O ZHPF READ COMPL COUNT CACHE MISSES TOTAL
        public uint? smf42ggi
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggi.offset); }
        }

        // SMF42GGJ I/O ZHPF READ COMPL COUNT CACHE MISSES CFW
        public uint? smf42ggj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggj.offset); }
        }

        // I/O ZHPF READ COMPL COUNT CACHE MISSES OTHER
        public uint? smf42ggk
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggk.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DEFERRED TOTAL
        public uint? smf42ggl
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggl.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DEFERRED MIN TO MAX
        public uint? smf42ggm
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggm.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DEFERRED DEV NOT RESERVED
        public uint? smf42ggn
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggn.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DEFRD DEV RESERVED
        public uint? smf42ggo
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggo.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DISBL FOR DEV RESVED
        public uint? smf42ggp
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggp.offset); }
        }

        // TOT I/O ZHPF READ REQ BYTES TRANSFERRED
        public ulong? smf42ggq
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42ggq.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DEFRD STANDBY
        public uint? smf42ggr
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggr.offset); }
        }

        // I/O ZHPF READ REQ COMPL COUNT DEFRD DR
        public uint? smf42ggs
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ggs.offset); }
        }

        // TOT I/O ZHPF READ REQ SRVC MICROSECONDS
        public ulong? smf42ggt
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42ggt.offset); }
        }

        // TOT I/O ZHPF READ REQ SRVC MICROSECONDS DEFERRED
        public ulong? smf42ggu
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42ggu.offset); }
        }

        // TOT I/O ZHPF RD REQ SUM OF CMD CHAINS
        public Duration? smf42ggw
        {
            get { return Binary8MSSeconds(data, Field.smf42ggw.offset); }
        }

        public double? smf42ggwSeconds { get { return ToSeconds(smf42ggw); } }
        public ulong? smf42ggwRawValue { get { return ConvertUnsignedBinary8(data, Field.smf42ggw.offset); } }

        // SMF42GGX TIMES ELAPSED LESS THAN VALUE FOR CONCURRENCY
        public Duration? smf42ggx
        {
            // This property is typed as a Duration, though its comment describes a count; the
            // Seconds and RawValue members read the same four bytes.
            get { return Binary4MS(data, Field.smf42ggx.offset); }
        }

        public double? smf42ggxSeconds { get { return ToSeconds(smf42ggx); } }
        public uint? smf42ggxRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42ggx.offset); } }

        // SMF42GGY NO OF TIMES ELAPSED TIME WAS > VAL FOR CONCURRENCY
        public Duration? smf42ggy
        {
            // This property is also typed as a Duration and read by Binary4MS, though its comment
            // describes a count.
            get { return Binary4MS(data, Field.smf42ggy.offset); }
        }

        public double? smf42ggySeconds { get { return ToSeconds(smf42ggy); } }
        public uint? smf42ggyRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42ggy.offset); } }

        // SMF42GHA I/O ZHPF WRITE COMPL CNT TOTAL
        public uint? smf42gha
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gha.offset); }
        }
        // SMF42GHB I/O ZHPF WRITE COMPL CNT MIN TO MAX
        public uint? smf42ghb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghb.offset); }
        }
        // SMF42GHC I/O ZHPF WRITE COMPL CNT DEVICE NOT RESVD
        public uint? smf42ghc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghc.offset); }
        }
        // SMF42GHD I/O ZHPF WRITE COMPL CNT DEVICE RESERVED
        public uint? smf42ghd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghd.offset); }
        }
        // SMF42GHE I/O ZHPF WRITE COMPL CNT START SUBCH
        public uint? smf42ghe
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghe.offset); }
        }
        // SMF42GHF I/O THPF WRITE COMPL CNT DISABLED FOR DR
        public uint? smf42ghf
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghf.offset); }
        }
        // SMF42GHG I/O ZHPF WRITE COMPL CNT BYTES TRANSFERRED
        public uint? smf42ghg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghg.offset); }
        }
        // SMF42GHH I/O ZHPF WRITE COMPL CNT CFW
        public uint? smf42ghh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghh.offset); }
        }
        // SMF42GHI I/O ZHPF WRITE CNT DEFERRED TOTAL
        public uint? smf42ghi
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghi.offset); }
        }
        // SMF42GHJ I/O ZHPF WRITE CNT DEFERRED MIN TO MAX
        public uint? smf42ghj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghj.offset); }
        }
        // SMF42GHK I/O ZHPF WRITE CNT DEFERRED DEV NOT RESERVD
        public uint? smf42ghk
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghk.offset); }
        }
        // SMF42GHL I/O ZHPF WRITE CNT DEFERRED DEV RESERVED
        public uint? smf42ghl
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghl.offset); }
        }
        // SMF42GHM I/O ZHPF WRITE CNT DEFRD DISABLED DEV RSVD
        public uint? smf42ghm
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghm.offset); }
        }
        // SMF42GHN TOT I/O ZHPF WRITE BYTES TRANSFERRED
        public uint? smf42ghn
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghn.offset); }
        }
        // SMF42GHO I/O ZHPF WRITE CNT DEFRD STANDBY
        public uint? smf42gho
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gho.offset); }
        }
        // SM42GHP I/O ZHPF WRITE CNT DEFRD DR
        public uint? smf42ghp
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghp.offset); }
        }
        // SMF42GHQ TOT I/O ZHPF WRITE SRVC MICROSECONDS
        public ulong? smf42ghq
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42ghq.offset); }
        }
        //SMF42GHR TOT I/O ZHPF WRITE SRVC MICROSECONDS DEFFERED
        public uint? smf42ghr
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghr.offset); }
        }
        // SMF42GHS TOT I/O ZHPF WRITE SUM OF CMD CHAINS DEFERRED
        public uint? smf42ghs
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42ghs.offset); }
        }
        // SMF42GHT TOTAL I/O ZHPF W SUM OF CMD CHAINS
        public ulong? smf42ght
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42ght.offset); }
        }
        // SMF42GHU TOT I/O ZHPF WRITE CONNECT MICROSECONDS
        public ulong? smf42ghu
        {
            get { return ConvertUnsignedBinary8(data, Field.smf42ghu.offset); }
        }
        // SMF42GHW TOT I/O ZHPF WRITE CONNECT MICROSECONDS DEFFERED
        public Duration? smf42ghw
        {
            // An eight-byte Duration, while the related zHPF write time fields above are read as
            // plain integers.
            get { return Binary8MSSeconds(data, Field.smf42ghw.offset); }
        }
        public double? smf42ghwSeconds { get { return ToSeconds(smf42ghw); } }
        public ulong? smf42ghwRawValue { get { return ConvertUnsignedBinary8(data, Field.smf42ghw.offset); } }
        // SMF42GHX TOT I/O ZHPF WRITE TIMES ELAPSED LESS THAN
        public Duration? smf42ghx
        {
            get { return Binary4MS(data, Field.smf42ghx.offset); }
        }
        public double? smf42ghxSeconds { get { return ToSeconds(smf42ghx); } }
        public uint? smf42ghxRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42ghx.offset); } }
        // SMF42GHY TOT I/O ZHPF WRITE NO OF TIMES ELAPSED TIME
        public Duration? smf42ghy
        {
            get { return Binary4MS(data, Field.smf42ghy.offset); }
        }
        public double? smf42ghySeconds { get { return ToSeconds(smf42ghy); } }
        public uint? smf42ghyRawValue { get { return ConvertUnsignedBinary4(data, Field.smf42ghy.offset); } }

        // I/O ZHPF WRITE RESPONSE BUCKET 0
        public uint? smf42gpa
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpa.offset); }
        }

        // ZHPF Wr Latency bucket 1
        public uint? smf42gpb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpb.offset); }
        }

        // ZHPF Wr Latency bucket 2
        public uint? smf42gpc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpc.offset); }
        }

        // ZHPF Wr Latency bucket 3
        public uint? smf42gpd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpd.offset); }
        }

        // ZHPF Wr Latency bucket 4
        public uint? smf42gpe
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpe.offset); }
        }

        // ZHPF Wr Latency bucket 5
        public uint? smf42gpf
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpf.offset); }
        }

        // I/O ZHPF READ RESPONSE BUCKET 0
        public uint? smf42gua
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gua.offset); }
        }

        // ZHPF Rd Latency bucket 1
        public uint? smf42gub
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gub.offset); }
        }

        // ZHPF Rd Latency bucket 2
        public uint? smf42gph
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gph.offset); }
        }

        // ZHPF Rd Latency bucket 3
        public uint? smf42gpi
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpi.offset); }
        }

        // ZHPF Rd Latency bucket 4
        public uint? smf42gpj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpj.offset); }
        }

        // ZHPF Rd Latency bucket 5
        public uint? smf42gpk
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpk.offset); }
        }

        // ZHPF Rd Latency bucket 6
        public uint? smf42gpl
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpl.offset); }
        }

        // ZHPF Rd Latency bucket 7
        public uint? smf42gpm
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpm.offset); }
        }

        // SMF42GPN TOT I/O ZHPF RD MIN TO MAX
        public uint? smf42gpn
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpn.offset); }
        }

        // SMF42GPO TOT I/O ZHPF RD DEV IF CONENCT TIME ACCM
        public uint? smf42gpo
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpo.offset); }
        }

        // SMF42GPP TOT I/O ZHPF RD BASE
        public uint? smf42gpp
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpp.offset); }
        }

        // SMF42GPQ ZHPF
        public uint? smf42gpq
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpq.offset); }
        }

        // SMF42GPR TOT I/O ZHPF RD MULT REQ RESPONSE BUCKET 0
        public uint? smf42gpr
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpr.offset); }
        }

        // SMF42GPS RD Latency bucket 1
        public uint? smf42gps
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gps.offset); }
        }

        // SMF42GPT RD Latency bucket 2
        public uint? smf42gpt
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpt.offset); }
        }

        // SMF42GPU RD Latency bucket 3
        public uint? smf42gpu
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpu.offset); }
        }

        // SMF42GPV RD Latency bucket 4
        public uint? smf42gpv
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpv.offset); }
        }
        // SMF42GPW RD Latency bucket 5
        public uint? smf42gpw
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gpw.offset); }
        }

        // SMF42GUD TOT I/O ZHPF RD MLT REQ RD Latency bucket 6
        public uint? smf42gud
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gud.offset); }
        }
        // SMF42GUE RD Latency bucket 7
        public uint? smf42gue
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gue.offset); }
        }
        // SMF42GUF TOT I/O ZHPF RD NO OF TIMES ELAPSED WAS LESS
        public uint? smf42guf
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42guf.offset); }
        }
        // SMF42GUG TOT I/O RD NO OF TIMES ELAPSED TIME EXCEEDED
        public uint? smf42gug
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gug.offset); }
        }
        // SMF42GSH TOT I/O ZHPF RD MLT REQ SUM OF CURRENT CNCRNCY
        public uint? smf42gsh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gsh.offset); }
        }
        // SMF42GSI TOT I/O ZHPF PAV RD SRV MICRSECONDS
        public uint? smf42gsi
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gsi.offset); }
        }
        // SMF42GSJ TOT I/O ZHPF RD MLT REQ RD NUM MIN TO MAX
        public uint? smf42gsj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gsj.offset); }
        }
        // SMF42GSK TOT I/O ZHPF RD MLT REQ MAX RD RESP MCRSEC
        public uint? smf42gsk
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gsk.offset); }
        }
        // SMF92GRA TOT I/O ZHPF RD MLT REQ RD CONNCT MCRSECS
        public uint? smf42gra
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gra.offset); }
        }
        // SMF42GRB TOT I/O ZHPF RD MLT REQ RD PEND MCRSECS
        public uint? smf42grb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grb.offset); }
        }
        // SMF42GRC I/O ZHPF WRITE RESPONSE BUCKET 0
        public uint? smf42grc
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grc.offset); }
        }
        // SMF42GRD Wr Latency bucket 1
        public uint? smf42grd
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grd.offset); }
        }
        // SMF42GRE Wr Latency bucket 2
        public uint? smf42gre
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gre.offset); }
        }
        // SMF42GRG Wr Latency bucket 3
        public uint? smf42grg
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grg.offset); }
        }
        // SMF42GRH Wr Latency bucket 4
        public uint? smf42grh
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grh.offset); }
        }
        // SMF42GRI Wr Latency bucket 5
        public uint? smf42gri
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gri.offset); }
        }
        // SMF42GRW TOT I/O ZHPF WRITE DEV NOT RESVD TIME ACCUM
        public uint? smf42grw
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grw.offset); }
        }
        // SMF42GRJ TOT I/O ZHPF WRITE BASE
        public uint? smf42grj
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42grj.offset); }
        }
        // SMF42GY1 Extended Cluster Name
        public string smf42gy1
        {
            // Eight EBCDIC characters read from the bytes that smf42gsa and smf42gsb also expose
            // as integers.
            get { return ConvertEbcdic(data, Field.smf42gy1.offset, Field.smf42gy1.length); }
        }
        public uint? smf42gsa
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gsa.offset); }
        }
        public uint? smf42gsb
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gsb.offset); }
        }
        // SMF42GAQ Fabric id
        public string smf42gaq
        {
            get { return ConvertEbcdic(data, Field.smf42gaq.offset, Field.smf42gaq.length); }
        }

        // 4-byte interval time in s/390
        public Duration? smf42gaa
        {
            // The only field here converted by Binary4_Seconds rather than a microsecond helper;
            // its RawValue below gives the unconverted four bytes.
            get { return Binary4_Seconds(data, Field.smf42gaa.offset); }
        }

        public double? smf42gaaSeconds
        {
            get { return ToSeconds(smf42gaa); }
        }

        public uint? smf42gaaRawValue
        {
            get { return ConvertUnsignedBinary4(data, Field.smf42gaa.offset); }
        }


        /// <summary>
        /// Factory for the private constructor. Data is the whole record buffer; offset and length
        /// select this section, which SMF420GA_LEN puts at 1488 bytes.
        /// </summary>
        public static DatasetSummaryBelowBar create(byte[] Data, int offset, int length)
        {
            return new DatasetSummaryBelowBar(Data, offset, length);
        }
    }
}
