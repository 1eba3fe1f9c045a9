/*
 * Turns one byte range of a larger record into named, typed, read-only values. The static create
 * method is the entry point. It calls the private constructor, which hands the buffer, offset and
 * length to SmfData, and from then on this.data is the only per-instance state used. Each property
 * getter looks up a fixed offset in the shared Field table and passes this.data and that offset to
 * an MfData converter. Nothing is decoded up front, and each read decodes again. Three boolean
 * flags come from the one-byte smf71rfl value, tested with the bit masks declared after the table.
 */
using com.lornelor.common;
using System.Xml.Serialization;

/* GENERATED MFDEFS CODE START */
namespace com.lornelor.smf.smf71.subtype1
{
    /// <summary>
    /// PagingDataSection declares no instance fields, so an object holds only what SmfData keeps
    /// from the three constructor arguments, and every getter reaches it through this.data. Apart
    /// from the static create method, all public members are get-only properties, so nothing in
    /// this class writes to the bytes. Two reads of the same property see the same input bytes as
    /// long as other code does not change the buffer behind this.data.
    /// </summary>
    public class PagingDataSection : SmfData
    {
        /// <summary>
        /// Layout table shared by every instance. Being static it exists once, and being internal
        /// it is hidden from code outside the assembly. Each entry pairs a byte offset with a byte
        /// width. The offsets are plain literals that rise in the same order as the properties
        /// declared after the table, starting at 0 and ending with an 8-byte entry at 2728. So the
        /// highest byte any getter reaches is 2735 of this.data.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The first FieldInfo argument is the offset and the second the width. This entry
            /// spans bytes 0 to 3, and the next begins at 4, which is 0 plus 4. Neighbouring
            /// entries follow that start-plus-width rule except where a gap is left. No code
            /// computes the offsets, so inserting or resizing an entry means editing every later
            /// literal by hand; otherwise later getters read the wrong bytes.
            /// </summary>
            public static FieldInfo smf71pin = new FieldInfo(0, 4);
            public static FieldInfo smf71pot = new FieldInfo(4, 4);
            public static FieldInfo smf71prc = new FieldInfo(8, 4);
            public static FieldInfo smf71ssq = new FieldInfo(12, 4);
            public static FieldInfo smf71sin = new FieldInfo(16, 4);
            public static FieldInfo smf71sot = new FieldInfo(20, 4);
            public static FieldInfo smf71vin = new FieldInfo(24, 4);
            public static FieldInfo smf71vot = new FieldInfo(28, 4);
            /// <summary>
            /// No entry covers bytes 32 to 35. The entry before this one ends at 28 plus 4, which
            /// is 32, yet this one starts at 36. The two entries after it repeat the pattern, each
            /// starting 8 bytes past its predecessor instead of 4. That leaves bytes 44 to 47 and
            /// 52 to 55 without any getter as well.
            /// </summary>
            public static FieldInfo smf71sni = new FieldInfo(36, 4);
            public static FieldInfo smf71sno = new FieldInfo(40, 4);
            public static FieldInfo smf71lni = new FieldInfo(48, 4);
            /// <summary>
            /// From here through the entry at 232 the 4-byte entries are contiguous, forty-five of
            /// them, ending at byte 236. Most come in groups of three whose names share a final
            /// letter and begin with mn, mx and av, such as mnf, mxf and avf at 84, 88 and 92. The
            /// run closes with mna and mxa, a pair with no av member.
            /// </summary>
            public static FieldInfo smf71afc = new FieldInfo(56, 4);
            public static FieldInfo smf71tfc = new FieldInfo(60, 4);
            public static FieldInfo smf71tsc = new FieldInfo(64, 4);
            public static FieldInfo smf71dsc = new FieldInfo(68, 4);
            public static FieldInfo smf71vsc = new FieldInfo(72, 4);
            public static FieldInfo smf71nsc = new FieldInfo(76, 4);
            public static FieldInfo smf71fin = new FieldInfo(80, 4);
            public static FieldInfo smf71mnf = new FieldInfo(84, 4);
            public static FieldInfo smf71mxf = new FieldInfo(88, 4);
            public static FieldInfo smf71avf = new FieldInfo(92, 4);
            public static FieldInfo smf71mnp = new FieldInfo(96, 4);
            public static FieldInfo smf71mxp = new FieldInfo(100, 4);
            public static FieldInfo smf71avp = new FieldInfo(104, 4);
            public static FieldInfo smf71mns = new FieldInfo(108, 4);
            public static FieldInfo smf71mxs = new FieldInfo(112, 4);
            public static FieldInfo smf71avs = new FieldInfo(116, 4);
            public static FieldInfo smf71mnt = new FieldInfo(120, 4);
            public static FieldInfo smf71mxt = new FieldInfo(124, 4);
            public static FieldInfo smf71avt = new FieldInfo(128, 4);
            public static FieldInfo smf71mnq = new FieldInfo(132, 4);
            public static FieldInfo smf71mxq = new FieldInfo(136, 4);
            public static FieldInfo smf71avq = new FieldInfo(140, 4);
            public static FieldInfo smf71mnc = new FieldInfo(144, 4);
            public static FieldInfo smf71mxc = new FieldInfo(148, 4);
            public static FieldInfo smf71avc = new FieldInfo(152, 4);
            public static FieldInfo smf71mnr = new FieldInfo(156, 4);
            public static FieldInfo smf71mxr = new FieldInfo(160, 4);
            public static FieldInfo smf71avr = new FieldInfo(164, 4);
            public static FieldInfo smf71mnx = new FieldInfo(168, 4);
            public static FieldInfo smf71mxx = new FieldInfo(172, 4);
            public static FieldInfo smf71avx = new FieldInfo(176, 4);
            public static FieldInfo smf71mnu = new FieldInfo(180, 4);
            public static FieldInfo smf71mxu = new FieldInfo(184, 4);
            public static FieldInfo smf71avu = new FieldInfo(188, 4);
            public static FieldInfo smf71mnv = new FieldInfo(192, 4);
            public static FieldInfo smf71mxv = new FieldInfo(196, 4);
            public static FieldInfo smf71avv = new FieldInfo(200, 4);
            public static FieldInfo smf71mnm = new FieldInfo(204, 4);
            public static FieldInfo smf71mxm = new FieldInfo(208, 4);
            public static FieldInfo smf71avm = new FieldInfo(212, 4);
            public static FieldInfo smf71mnb = new FieldInfo(216, 4);
            public static FieldInfo smf71mxb = new FieldInfo(220, 4);
            public static FieldInfo smf71avb = new FieldInfo(224, 4);
            public static FieldInfo smf71mna = new FieldInfo(228, 4);
            public static FieldInfo smf71mxa = new FieldInfo(232, 4);
            /// <summary>
            /// Two 2-byte entries fill bytes 236 to 239, so the next 4-byte entry starts at 240
            /// with nothing skipped. They are the only 2-byte entries in the table. Their getters
            /// call ConvertUnsignedBinary2 and return int? instead of uint?, a type difference
            /// callers must allow for when they combine these with the 4-byte values.
            /// </summary>
            public static FieldInfo smf71is1 = new FieldInfo(236, 2);
            public static FieldInfo smf71is2 = new FieldInfo(238, 2);
            /// <summary>
            /// A second contiguous 4-byte run starts here and reaches the entry at 348:
            /// twenty-eight entries ending at 352, where the text entry begins. Several names again
            /// come in threes with a shared ending, for instance nlp, xlp and alp at 300, 304 and
            /// 308, and mnl, mxl and avl at 336, 340 and 344.
            /// </summary>
            public static FieldInfo smf71vme = new FieldInfo(240, 4);
            public static FieldInfo smf71vmg = new FieldInfo(244, 4);
            public static FieldInfo smf71vre = new FieldInfo(248, 4);
            public static FieldInfo smf71mve = new FieldInfo(252, 4);
            public static FieldInfo smf71xve = new FieldInfo(256, 4);
            public static FieldInfo smf71ave = new FieldInfo(260, 4);
            public static FieldInfo smf71rss = new FieldInfo(264, 4);
            public static FieldInfo smf71exs = new FieldInfo(268, 4);
            public static FieldInfo smf71ees = new FieldInfo(272, 4);
            public static FieldInfo smf71tos = new FieldInfo(276, 4);
            public static FieldInfo smf71txs = new FieldInfo(280, 4);
            public static FieldInfo smf71lgs = new FieldInfo(284, 4);
            public static FieldInfo smf71lfs = new FieldInfo(288, 4);
            public static FieldInfo smf71lss = new FieldInfo(292, 4);
            public static FieldInfo smf71lse = new FieldInfo(296, 4);
            public static FieldInfo smf71nlp = new FieldInfo(300, 4);
            public static FieldInfo smf71xlp = new FieldInfo(304, 4);
            public static FieldInfo smf71alp = new FieldInfo(308, 4);
            public static FieldInfo smf71nlf = new FieldInfo(312, 4);
            public static FieldInfo smf71xlf = new FieldInfo(316, 4);
            public static FieldInfo smf71alf = new FieldInfo(320, 4);
            public static FieldInfo smf71nls = new FieldInfo(324, 4);
            public static FieldInfo smf71xls = new FieldInfo(328, 4);
            public static FieldInfo smf71als = new FieldInfo(332, 4);
            public static FieldInfo smf71mnl = new FieldInfo(336, 4);
            public static FieldInfo smf71mxl = new FieldInfo(340, 4);
            public static FieldInfo smf71avl = new FieldInfo(344, 4);
            public static FieldInfo smf71pmv = new FieldInfo(348, 4);
            /// <summary>
            /// This is the only text entry, 8 bytes from 352 to 359, and the only one whose width a
            /// getter reads: its property passes both offset and width to ConvertEbcdic. For every
            /// numeric entry the getter uses the offset alone, and the converter it calls decides
            /// how many bytes are taken. So editing a numeric width here changes no getter's
            /// behaviour, while editing this one changes the length of the decoded string.
            /// </summary>
            public static FieldInfo smf71opt = new FieldInfo(352, 8);
            /// <summary>
            /// Back to 4-byte entries from 360 up to the one at 548: forty-eight of them,
            /// contiguous, ending at 552, all decoded as uint?. The stem cf at 404 is the one
            /// two-letter name in this run, and its getter keeps that spelling.
            /// </summary>
            public static FieldInfo smf71pes = new FieldInfo(360, 4);
            public static FieldInfo smf71pea = new FieldInfo(364, 4);
            public static FieldInfo smf71amn = new FieldInfo(368, 4);
            public static FieldInfo smf71amx = new FieldInfo(372, 4);
            public static FieldInfo smf71asa = new FieldInfo(376, 4);
            public static FieldInfo smf71lic = new FieldInfo(380, 4);
            public static FieldInfo smf71hic = new FieldInfo(384, 4);
            public static FieldInfo smf71aca = new FieldInfo(388, 4);
            public static FieldInfo smf71lma = new FieldInfo(392, 4);
            public static FieldInfo smf71hma = new FieldInfo(396, 4);
            public static FieldInfo smf71ama = new FieldInfo(400, 4);
            public static FieldInfo smf71cf = new FieldInfo(404, 4);
            public static FieldInfo smf71ole = new FieldInfo(408, 4);
            public static FieldInfo smf71res = new FieldInfo(412, 4);
            public static FieldInfo smf71msr = new FieldInfo(416, 4);
            public static FieldInfo smf71xsr = new FieldInfo(420, 4);
            public static FieldInfo smf71asr = new FieldInfo(424, 4);
            public static FieldInfo smf71mse = new FieldInfo(428, 4);
            public static FieldInfo smf71xse = new FieldInfo(432, 4);
            public static FieldInfo smf71ase = new FieldInfo(436, 4);
            public static FieldInfo smf71lme = new FieldInfo(440, 4);
            public static FieldInfo smf71lxe = new FieldInfo(444, 4);
            public static FieldInfo smf71lae = new FieldInfo(448, 4);
            public static FieldInfo smf71cme = new FieldInfo(452, 4);
            public static FieldInfo smf71cxe = new FieldInfo(456, 4);
            public static FieldInfo smf71cae = new FieldInfo(460, 4);
            public static FieldInfo smf71mlr = new FieldInfo(464, 4);
            public static FieldInfo smf71xlr = new FieldInfo(468, 4);
            public static FieldInfo smf71alr = new FieldInfo(472, 4);
            public static FieldInfo smf71mle = new FieldInfo(476, 4);
            public static FieldInfo smf71xle = new FieldInfo(480, 4);
            public static FieldInfo smf71ale = new FieldInfo(484, 4);
            public static FieldInfo smf71rme = new FieldInfo(488, 4);
            public static FieldInfo smf71rxe = new FieldInfo(492, 4);
            public static FieldInfo smf71rae = new FieldInfo(496, 4);
            public static FieldInfo smf71isc = new FieldInfo(500, 4);
            public static FieldInfo smf71hme = new FieldInfo(504, 4);
            public static FieldInfo smf71hre = new FieldInfo(508, 4);
            public static FieldInfo smf71hmg = new FieldInfo(512, 4);
            public static FieldInfo smf71hot = new FieldInfo(516, 4);
            public static FieldInfo smf71hin = new FieldInfo(520, 4);
            public static FieldInfo smf71mhe = new FieldInfo(524, 4);
            public static FieldInfo smf71xhe = new FieldInfo(528, 4);
            public static FieldInfo smf71ahe = new FieldInfo(532, 4);
            public static FieldInfo smf71blp = new FieldInfo(536, 4);
            public static FieldInfo smf71blk = new FieldInfo(540, 4);
            public static FieldInfo smf71pws = new FieldInfo(544, 4);
            public static FieldInfo smf71fnm = new FieldInfo(548, 4);
            /// <summary>
            /// One 8-byte entry, bytes 552 to 559, backs three properties. One is a NodaTime
            /// Duration through Binary8CPUTimer, one is a seconds figure computed from that
            /// Duration, and one is a raw long through ConvertSignedBinary8. All three read this
            /// same offset, so moving the entry moves every view of it together.
            /// </summary>
            public static FieldInfo smf71pmt = new FieldInfo(552, 8);
            /// <summary>
            /// Two 4-byte entries at 560 and 564 sit between the timer and the long 8-byte run
            /// below. That is why the run opens at 568, which is 560 plus two widths of 4.
            /// </summary>
            public static FieldInfo smf71sbi = new FieldInfo(560, 4);
            public static FieldInfo smf71lbi = new FieldInfo(564, 4);
            /// <summary>
            /// The first long run of 8-byte entries: sixty-five of them from 568 up to the one at
            /// 1080, ending at 1088. Because 568 is 71 times 8, every entry in this run starts on a
            /// multiple of 8. Each getter for them calls ConvertLongFPHex and returns double?.
            /// </summary>
            public static FieldInfo smf71asi = new FieldInfo(568, 8);
            public static FieldInfo smf71aso = new FieldInfo(576, 8);
            public static FieldInfo smf71esi = new FieldInfo(584, 8);
            public static FieldInfo smf71eso = new FieldInfo(592, 8);
            /// <summary>
            /// From here most names come in threes whose first letter is m, x or a and whose other
            /// two letters match, such as mgt, xgt and agt at 600, 608 and 616. Within each group
            /// the offsets step by 8 in that order. A member whose offset is not 8 more than its
            /// predecessor's is out of place.
            /// </summary>
            public static FieldInfo smf71mgt = new FieldInfo(600, 8);
            public static FieldInfo smf71xgt = new FieldInfo(608, 8);
            public static FieldInfo smf71agt = new FieldInfo(616, 8);
            public static FieldInfo smf71mgc = new FieldInfo(624, 8);
            public static FieldInfo smf71xgc = new FieldInfo(632, 8);
            public static FieldInfo smf71agc = new FieldInfo(640, 8);
            public static FieldInfo smf71mge = new FieldInfo(648, 8);
            public static FieldInfo smf71xge = new FieldInfo(656, 8);
            public static FieldInfo smf71age = new FieldInfo(664, 8);
            public static FieldInfo smf71mga = new FieldInfo(672, 8);
            public static FieldInfo smf71xga = new FieldInfo(680, 8);
            public static FieldInfo smf71aga = new FieldInfo(688, 8);
            public static FieldInfo smf71mgf = new FieldInfo(696, 8);
            public static FieldInfo smf71xgf = new FieldInfo(704, 8);
            public static FieldInfo smf71agf = new FieldInfo(712, 8);
            public static FieldInfo smf71mgb = new FieldInfo(720, 8);
            public static FieldInfo smf71xgb = new FieldInfo(728, 8);
            public static FieldInfo smf71agb = new FieldInfo(736, 8);
            /// <summary>
            /// In this stretch the pattern turns around: the shared two letters come first and m, x
            /// or a last, as in cam, cax and caa at 744, 752 and 760, still in steps of 8.
            /// </summary>
            public static FieldInfo smf71cam = new FieldInfo(744, 8);
            public static FieldInfo smf71cax = new FieldInfo(752, 8);
            public static FieldInfo smf71caa = new FieldInfo(760, 8);
            public static FieldInfo smf71clm = new FieldInfo(768, 8);
            public static FieldInfo smf71clx = new FieldInfo(776, 8);
            public static FieldInfo smf71cla = new FieldInfo(784, 8);
            public static FieldInfo smf71cmm = new FieldInfo(792, 8);
            public static FieldInfo smf71cmx = new FieldInfo(800, 8);
            public static FieldInfo smf71cma = new FieldInfo(808, 8);
            public static FieldInfo smf71chm = new FieldInfo(816, 8);
            public static FieldInfo smf71chx = new FieldInfo(824, 8);
            public static FieldInfo smf71cha = new FieldInfo(832, 8);
            public static FieldInfo smf71eam = new FieldInfo(840, 8);
            public static FieldInfo smf71eax = new FieldInfo(848, 8);
            public static FieldInfo smf71eaa = new FieldInfo(856, 8);
            public static FieldInfo smf71elm = new FieldInfo(864, 8);
            public static FieldInfo smf71elx = new FieldInfo(872, 8);
            public static FieldInfo smf71ela = new FieldInfo(880, 8);
            public static FieldInfo smf71emm = new FieldInfo(888, 8);
            public static FieldInfo smf71emx = new FieldInfo(896, 8);
            public static FieldInfo smf71ema = new FieldInfo(904, 8);
            public static FieldInfo smf71ehm = new FieldInfo(912, 8);
            public static FieldInfo smf71ehx = new FieldInfo(920, 8);
            public static FieldInfo smf71eha = new FieldInfo(928, 8);
            public static FieldInfo smf71mvi = new FieldInfo(936, 8);
            public static FieldInfo smf71xvi = new FieldInfo(944, 8);
            public static FieldInfo smf71avi = new FieldInfo(952, 8);
            public static FieldInfo smf71mhi = new FieldInfo(960, 8);
            public static FieldInfo smf71xhi = new FieldInfo(968, 8);
            public static FieldInfo smf71ahi = new FieldInfo(976, 8);
            /// <summary>
            /// Four entries that belong to no group of three, vws, vrs, hws and hrs, occupy bytes
            /// 984 to 1015. The m, x, a pattern then resumes with mfb, xfb and afb at 1016.
            /// </summary>
            public static FieldInfo smf71vws = new FieldInfo(984, 8);
            public static FieldInfo smf71vrs = new FieldInfo(992, 8);
            public static FieldInfo smf71hws = new FieldInfo(1000, 8);
            public static FieldInfo smf71hrs = new FieldInfo(1008, 8);
            public static FieldInfo smf71mfb = new FieldInfo(1016, 8);
            public static FieldInfo smf71xfb = new FieldInfo(1024, 8);
            public static FieldInfo smf71afb = new FieldInfo(1032, 8);
            /// <summary>
            /// The run ends with six entries that follow no m, x, a pattern, from 1040 to the one
            /// at 1080, whose last byte is 1087.
            /// </summary>
            public static FieldInfo smf71pth = new FieldInfo(1040, 8);
            public static FieldInfo smf71pch = new FieldInfo(1048, 8);
            public static FieldInfo smf71pah = new FieldInfo(1056, 8);
            public static FieldInfo smf71blg = new FieldInfo(1064, 8);
            public static FieldInfo smf71pih = new FieldInfo(1072, 8);
            public static FieldInfo smf71poh = new FieldInfo(1080, 8);
            /// <summary>
            /// The width drops back to 4 for seven entries from 1088 to the one at 1112, ending at
            /// 1116. Each is followed by another entry only 4 bytes later, so an 8-byte read at any
            /// of these offsets would take in the next entry's bytes too. Their getters use
            /// ConvertUnsignedBinary4.
            /// </summary>
            public static FieldInfo smf71ulm = new FieldInfo(1088, 4);
            public static FieldInfo smf71ulc = new FieldInfo(1092, 4);
            public static FieldInfo smf71uhc = new FieldInfo(1096, 4);
            public static FieldInfo smf71uhx = new FieldInfo(1100, 4);
            public static FieldInfo smf71uam = new FieldInfo(1104, 4);
            public static FieldInfo smf71uac = new FieldInfo(1108, 4);
            public static FieldInfo smf71uax = new FieldInfo(1112, 4);
            /// <summary>
            /// After those 28 bytes this 8-byte run starts at 1116, which is 8 times 139 plus 4.
            /// Its twenty-four entries, up to the one at 1300, therefore sit on multiples of 4 but
            /// not of 8. Offsets go to the converters unchanged, so nothing in this class relies on
            /// 8-byte alignment from the section start. Names use the shared stem first and m, x or
            /// a last, as in lom, lox and loa.
            /// </summary>
            public static FieldInfo smf71lom = new FieldInfo(1116, 8);
            public static FieldInfo smf71lox = new FieldInfo(1124, 8);
            public static FieldInfo smf71loa = new FieldInfo(1132, 8);
            public static FieldInfo smf71lrm = new FieldInfo(1140, 8);
            public static FieldInfo smf71lrx = new FieldInfo(1148, 8);
            public static FieldInfo smf71lra = new FieldInfo(1156, 8);
            public static FieldInfo smf71com = new FieldInfo(1164, 8);
            public static FieldInfo smf71cox = new FieldInfo(1172, 8);
            public static FieldInfo smf71coa = new FieldInfo(1180, 8);
            public static FieldInfo smf71crm = new FieldInfo(1188, 8);
            public static FieldInfo smf71crx = new FieldInfo(1196, 8);
            public static FieldInfo smf71cra = new FieldInfo(1204, 8);
            public static FieldInfo smf71cfm = new FieldInfo(1212, 8);
            public static FieldInfo smf71cfx = new FieldInfo(1220, 8);
            public static FieldInfo smf71cfa = new FieldInfo(1228, 8);
            public static FieldInfo smf71csm = new FieldInfo(1236, 8);
            public static FieldInfo smf71csx = new FieldInfo(1244, 8);
            public static FieldInfo smf71csa = new FieldInfo(1252, 8);
            public static FieldInfo smf71som = new FieldInfo(1260, 8);
            public static FieldInfo smf71sox = new FieldInfo(1268, 8);
            public static FieldInfo smf71soa = new FieldInfo(1276, 8);
            public static FieldInfo smf71srm = new FieldInfo(1284, 8);
            public static FieldInfo smf71srx = new FieldInfo(1292, 8);
            public static FieldInfo smf71sra = new FieldInfo(1300, 8);
            /// <summary>
            /// Six 4-byte entries from 1308 to the one at 1328 end at 1332, where the single 1-byte
            /// entry begins. One of them is spelled smf711rn, with a digit where its neighbours
            /// have a letter, and the property keeps that exact spelling.
            /// </summary>
            public static FieldInfo smf71grn = new FieldInfo(1308, 4);
            public static FieldInfo smf71fbn = new FieldInfo(1312, 4);
            public static FieldInfo smf71frn = new FieldInfo(1316, 4);
            public static FieldInfo smf71ffn = new FieldInfo(1320, 4);
            public static FieldInfo smf711rn = new FieldInfo(1324, 4);
            public static FieldInfo smf71nrn = new FieldInfo(1328, 4);
            /// <summary>
            /// The only 1-byte entry, byte 1332, feeds the three flag properties that test it with
            /// SMF71SCM, SMF71PLP and SMF71DmemI. Bytes 1333 to 1335 are left unmapped. So the next
            /// run starts at 1336, which is 167 times 8, putting the following 8-byte entries back
            /// on multiples of 8.
            /// </summary>
            public static FieldInfo smf71rfl = new FieldInfo(1332, 1);
            /// <summary>
            /// Sixty-four 8-byte entries run from here to the one at 1840, ending at 1848. After
            /// this first single entry, most stems carry a digit: l1 to l7, s1 to s6 and c1 to c4.
            /// Each has m, x and a members 8 bytes apart, for instance l1m, l1x and l1a at 1344,
            /// 1352 and 1360. The further numbered stems s7 and l8 to l10 appear later in the
            /// table, not beside these.
            /// </summary>
            public static FieldInfo smf71lfa = new FieldInfo(1336, 8);
            public static FieldInfo smf71l1m = new FieldInfo(1344, 8);
            public static FieldInfo smf71l1x = new FieldInfo(1352, 8);
            public static FieldInfo smf71l1a = new FieldInfo(1360, 8);
            public static FieldInfo smf71l2m = new FieldInfo(1368, 8);
            public static FieldInfo smf71l2x = new FieldInfo(1376, 8);
            public static FieldInfo smf71l2a = new FieldInfo(1384, 8);
            public static FieldInfo smf71l3m = new FieldInfo(1392, 8);
            public static FieldInfo smf71l3x = new FieldInfo(1400, 8);
            public static FieldInfo smf71l3a = new FieldInfo(1408, 8);
            public static FieldInfo smf71l4m = new FieldInfo(1416, 8);
            public static FieldInfo smf71l4x = new FieldInfo(1424, 8);
            public static FieldInfo smf71l4a = new FieldInfo(1432, 8);
            public static FieldInfo smf71l5m = new FieldInfo(1440, 8);
            public static FieldInfo smf71l5x = new FieldInfo(1448, 8);
            public static FieldInfo smf71l5a = new FieldInfo(1456, 8);
            public static FieldInfo smf71l6m = new FieldInfo(1464, 8);
            public static FieldInfo smf71l6x = new FieldInfo(1472, 8);
            public static FieldInfo smf71l6a = new FieldInfo(1480, 8);
            public static FieldInfo smf71l7m = new FieldInfo(1488, 8);
            public static FieldInfo smf71l7x = new FieldInfo(1496, 8);
            public static FieldInfo smf71l7a = new FieldInfo(1504, 8);
            public static FieldInfo smf71s1m = new FieldInfo(1512, 8);
            public static FieldInfo smf71s1x = new FieldInfo(1520, 8);
            public static FieldInfo smf71s1a = new FieldInfo(1528, 8);
            public static FieldInfo smf71s2m = new FieldInfo(1536, 8);
            public static FieldInfo smf71s2x = new FieldInfo(1544, 8);
            public static FieldInfo smf71s2a = new FieldInfo(1552, 8);
            public static FieldInfo smf71s3m = new FieldInfo(1560, 8);
            public static FieldInfo smf71s3x = new FieldInfo(1568, 8);
            public static FieldInfo smf71s3a = new FieldInfo(1576, 8);
            public static FieldInfo smf71s4m = new FieldInfo(1584, 8);
            public static FieldInfo smf71s4x = new FieldInfo(1592, 8);
            public static FieldInfo smf71s4a = new FieldInfo(1600, 8);
            public static FieldInfo smf71s5m = new FieldInfo(1608, 8);
            public static FieldInfo smf71s5x = new FieldInfo(1616, 8);
            public static FieldInfo smf71s5a = new FieldInfo(1624, 8);
            public static FieldInfo smf71s6m = new FieldInfo(1632, 8);
            public static FieldInfo smf71s6x = new FieldInfo(1640, 8);
            public static FieldInfo smf71s6a = new FieldInfo(1648, 8);
            public static FieldInfo smf71c1m = new FieldInfo(1656, 8);
            public static FieldInfo smf71c1x = new FieldInfo(1664, 8);
            public static FieldInfo smf71c1a = new FieldInfo(1672, 8);
            public static FieldInfo smf71c2m = new FieldInfo(1680, 8);
            public static FieldInfo smf71c2x = new FieldInfo(1688, 8);
            public static FieldInfo smf71c2a = new FieldInfo(1696, 8);
            public static FieldInfo smf71c3m = new FieldInfo(1704, 8);
            public static FieldInfo smf71c3x = new FieldInfo(1712, 8);
            public static FieldInfo smf71c3a = new FieldInfo(1720, 8);
            public static FieldInfo smf71c4m = new FieldInfo(1728, 8);
            public static FieldInfo smf71c4x = new FieldInfo(1736, 8);
            public static FieldInfo smf71c4a = new FieldInfo(1744, 8);
            public static FieldInfo smf71tsm = new FieldInfo(1752, 8);
            public static FieldInfo smf71tsx = new FieldInfo(1760, 8);
            public static FieldInfo smf71tsa = new FieldInfo(1768, 8);
            public static FieldInfo smf71asm = new FieldInfo(1776, 8);
            public static FieldInfo smf71asx = new FieldInfo(1784, 8);
            /// <summary>
            /// The third member of this group is spelled asv, not asa. The name smf71asa already
            /// belongs to a 4-byte entry at 376, and the getter for this entry uses asv as well.
            /// </summary>
            public static FieldInfo smf71asv = new FieldInfo(1792, 8);
            public static FieldInfo smf71bsm = new FieldInfo(1800, 8);
            public static FieldInfo smf71bsx = new FieldInfo(1808, 8);
            public static FieldInfo smf71bsa = new FieldInfo(1816, 8);
            public static FieldInfo smf71usm = new FieldInfo(1824, 8);
            public static FieldInfo smf71usx = new FieldInfo(1832, 8);
            public static FieldInfo smf71usa = new FieldInfo(1840, 8);
            /// <summary>
            /// A lone 4-byte entry at 1848. The four bytes after it, 1852 to 1855, have no entry,
            /// so s7m starts at 1856, a multiple of 8, rather than at 1852.
            /// </summary>
            public static FieldInfo smf71tls = new FieldInfo(1848, 4);
            /// <summary>
            /// The s7 group, at 1856, 1864 and 1872, is followed by nine single 8-byte entries
            /// whose names start with lv. They run from 1880 to the one at 1944, ending at 1952.
            /// </summary>
            public static FieldInfo smf71s7m = new FieldInfo(1856, 8);
            public static FieldInfo smf71s7x = new FieldInfo(1864, 8);
            public static FieldInfo smf71s7a = new FieldInfo(1872, 8);
            public static FieldInfo smf71lvf = new FieldInfo(1880, 8);
            public static FieldInfo smf71lvs = new FieldInfo(1888, 8);
            public static FieldInfo smf71lvt = new FieldInfo(1896, 8);
            public static FieldInfo smf71lvr = new FieldInfo(1904, 8);
            public static FieldInfo smf71lvx = new FieldInfo(1912, 8);
            public static FieldInfo smf71lvu = new FieldInfo(1920, 8);
            public static FieldInfo smf71lvv = new FieldInfo(1928, 8);
            public static FieldInfo smf71lvm = new FieldInfo(1936, 8);
            public static FieldInfo smf71lvb = new FieldInfo(1944, 8);
            /// <summary>
            /// Another lone 4-byte entry, at 1952, followed by an unmapped span from 1956 to 1959.
            /// So cpm starts at 1960, which is 245 times 8.
            /// </summary>
            public static FieldInfo smf71mcf = new FieldInfo(1952, 4);
            /// <summary>
            /// Sixty 8-byte entries run from 1960 up to the one at 2432, ending at 2440. They mix
            /// m, x, a groups and single entries. Some stems begin with a digit, such as 4km, 4kx
            /// and 4ka, whose property names likewise begin smf714.
            /// </summary>
            public static FieldInfo smf71cpm = new FieldInfo(1960, 8);
            public static FieldInfo smf71cpx = new FieldInfo(1968, 8);
            public static FieldInfo smf71cpa = new FieldInfo(1976, 8);
            public static FieldInfo smf714km = new FieldInfo(1984, 8);
            public static FieldInfo smf714kx = new FieldInfo(1992, 8);
            public static FieldInfo smf714ka = new FieldInfo(2000, 8);
            public static FieldInfo smf71plm = new FieldInfo(2008, 8);
            public static FieldInfo smf71plx = new FieldInfo(2016, 8);
            public static FieldInfo smf71pla = new FieldInfo(2024, 8);
            public static FieldInfo smf71gom = new FieldInfo(2032, 8);
            public static FieldInfo smf71gox = new FieldInfo(2040, 8);
            public static FieldInfo smf71goa = new FieldInfo(2048, 8);
            public static FieldInfo smf71grm = new FieldInfo(2056, 8);
            public static FieldInfo smf71grx = new FieldInfo(2064, 8);
            public static FieldInfo smf71gra = new FieldInfo(2072, 8);
            public static FieldInfo smf71gum = new FieldInfo(2080, 8);
            public static FieldInfo smf71gux = new FieldInfo(2088, 8);
            public static FieldInfo smf71gua = new FieldInfo(2096, 8);
            /// <summary>
            /// The gu group has a fourth member, guh, at 2104 right after gua. That is why the next
            /// group, gam, begins at 2112 rather than 2104.
            /// </summary>
            public static FieldInfo smf71guh = new FieldInfo(2104, 8);
            public static FieldInfo smf71gam = new FieldInfo(2112, 8);
            public static FieldInfo smf71gax = new FieldInfo(2120, 8);
            public static FieldInfo smf71gaa = new FieldInfo(2128, 8);
            public static FieldInfo smf71gfm = new FieldInfo(2136, 8);
            public static FieldInfo smf71gfx = new FieldInfo(2144, 8);
            public static FieldInfo smf71gfa = new FieldInfo(2152, 8);
            /// <summary>
            /// Eight single entries, nnf through po1, fill bytes 2160 to 2223 without forming any
            /// m, x, a group.
            /// </summary>
            public static FieldInfo smf71nnf = new FieldInfo(2160, 8);
            public static FieldInfo smf71lsi = new FieldInfo(2168, 8);
            public static FieldInfo smf71lri = new FieldInfo(2176, 8);
            public static FieldInfo smf71mhw = new FieldInfo(2184, 8);
            public static FieldInfo smf71pis = new FieldInfo(2192, 8);
            public static FieldInfo smf71pos = new FieldInfo(2200, 8);
            public static FieldInfo smf71pi1 = new FieldInfo(2208, 8);
            public static FieldInfo smf71po1 = new FieldInfo(2216, 8);
            /// <summary>
            /// The numbered l stems resume here with l8, l9 and l10. The last makes names one
            /// character longer, such as smf71l10m at 2272.
            /// </summary>
            public static FieldInfo smf71l8m = new FieldInfo(2224, 8);
            public static FieldInfo smf71l8x = new FieldInfo(2232, 8);
            public static FieldInfo smf71l8a = new FieldInfo(2240, 8);
            public static FieldInfo smf71l9m = new FieldInfo(2248, 8);
            public static FieldInfo smf71l9x = new FieldInfo(2256, 8);
            public static FieldInfo smf71l9a = new FieldInfo(2264, 8);
            public static FieldInfo smf71l10m = new FieldInfo(2272, 8);
            public static FieldInfo smf71l10x = new FieldInfo(2280, 8);
            public static FieldInfo smf71l10a = new FieldInfo(2288, 8);
            /// <summary>
            /// Six groups put the m, x or a before a digit 6 and a final letter: m6c, x6c and a6c,
            /// and so on through m6t, x6t and a6t. Together they cover bytes 2296 to 2439.
            /// </summary>
            public static FieldInfo smf71m6c = new FieldInfo(2296, 8);
            public static FieldInfo smf71x6c = new FieldInfo(2304, 8);
            public static FieldInfo smf71a6c = new FieldInfo(2312, 8);
            public static FieldInfo smf71m6f = new FieldInfo(2320, 8);
            public static FieldInfo smf71x6f = new FieldInfo(2328, 8);
            public static FieldInfo smf71a6f = new FieldInfo(2336, 8);
            public static FieldInfo smf71m6b = new FieldInfo(2344, 8);
            public static FieldInfo smf71x6b = new FieldInfo(2352, 8);
            public static FieldInfo smf71a6b = new FieldInfo(2360, 8);
            public static FieldInfo smf71m6a = new FieldInfo(2368, 8);
            public static FieldInfo smf71x6a = new FieldInfo(2376, 8);
            public static FieldInfo smf71a6a = new FieldInfo(2384, 8);
            public static FieldInfo smf71m6s = new FieldInfo(2392, 8);
            public static FieldInfo smf71x6s = new FieldInfo(2400, 8);
            public static FieldInfo smf71a6s = new FieldInfo(2408, 8);
            public static FieldInfo smf71m6t = new FieldInfo(2416, 8);
            public static FieldInfo smf71x6t = new FieldInfo(2424, 8);
            public static FieldInfo smf71a6t = new FieldInfo(2432, 8);
            /// <summary>
            /// The last thirty-seven entries use long mixed-case names. The first, at 2440, stands
            /// alone. The other thirty-six form twelve groups ending in M, X and A, each group 24
            /// bytes long. Group number k starts at 2448 plus 24 times k. So the twelfth, k equal
            /// to 11, starts at 2448 plus 264, which is 2712, where the DATTables4K group sits.
            /// </summary>
            public static FieldInfo smf71DMemAssignable2G = new FieldInfo(2440, 8);
            public static FieldInfo smf71DMemNumberOfJobsUsingDmemM = new FieldInfo(2448, 8);
            public static FieldInfo smf71DMemNumberOfJobsUsingDmemX = new FieldInfo(2456, 8);
            public static FieldInfo smf71DMemNumberOfJobsUsingDmemA = new FieldInfo(2464, 8);
            public static FieldInfo smf71DMemTotal2GM = new FieldInfo(2472, 8);
            public static FieldInfo smf71DMemTotal2GX = new FieldInfo(2480, 8);
            public static FieldInfo smf71DMemTotal2GA = new FieldInfo(2488, 8);
            public static FieldInfo smf71DMemTotalOnline2GM = new FieldInfo(2496, 8);
            public static FieldInfo smf71DMemTotalOnline2GX = new FieldInfo(2504, 8);
            public static FieldInfo smf71DMemTotalOnline2GA = new FieldInfo(2512, 8);
            public static FieldInfo smf71DMemAvailable2GM = new FieldInfo(2520, 8);
            public static FieldInfo smf71DMemAvailable2GX = new FieldInfo(2528, 8);
            public static FieldInfo smf71DMemAvailable2GA = new FieldInfo(2536, 8);
            public static FieldInfo smf71DMemRequested2GM = new FieldInfo(2544, 8);
            public static FieldInfo smf71DMemRequested2GX = new FieldInfo(2552, 8);
            public static FieldInfo smf71DMemRequested2GA = new FieldInfo(2560, 8);
            public static FieldInfo smf71DMemMinRequested2GM = new FieldInfo(2568, 8);
            public static FieldInfo smf71DMemMinRequested2GX = new FieldInfo(2576, 8);
            public static FieldInfo smf71DMemMinRequested2GA = new FieldInfo(2584, 8);
            public static FieldInfo smf71DMemAssigned2GM = new FieldInfo(2592, 8);
            public static FieldInfo smf71DMemAssigned2GX = new FieldInfo(2600, 8);
            public static FieldInfo smf71DMemAssigned2GA = new FieldInfo(2608, 8);
            public static FieldInfo smf71DMemInUseAs2GM = new FieldInfo(2616, 8);
            public static FieldInfo smf71DMemInUseAs2GX = new FieldInfo(2624, 8);
            public static FieldInfo smf71DMemInUseAs2GA = new FieldInfo(2632, 8);
            public static FieldInfo smf71DMemInUseAs1MFixedM = new FieldInfo(2640, 8);
            public static FieldInfo smf71DMemInUseAs1MFixedX = new FieldInfo(2648, 8);
            public static FieldInfo smf71DMemInUseAs1MFixedA = new FieldInfo(2656, 8);
            public static FieldInfo smf71DMemInUseAs1MPageableM = new FieldInfo(2664, 8);
            public static FieldInfo smf71DMemInUseAs1MPageableX = new FieldInfo(2672, 8);
            public static FieldInfo smf71DMemInUseAs1MPageableA = new FieldInfo(2680, 8);
            public static FieldInfo smf71DMemInUseAs4KM = new FieldInfo(2688, 8);
            public static FieldInfo smf71DMemInUseAs4KX = new FieldInfo(2696, 8);
            public static FieldInfo smf71DMemInUseAs4KA = new FieldInfo(2704, 8);
            public static FieldInfo smf71DMemInUseAsDATTables4KM = new FieldInfo(2712, 8);
            public static FieldInfo smf71DMemInUseAsDATTables4KX = new FieldInfo(2720, 8);
            /// <summary>
            /// The table's final entry spans 2728 to 2735. A contiguous entry appended after it
            /// would start at 2736.
            /// </summary>
            public static FieldInfo smf71DMemInUseAsDATTables4KA = new FieldInfo(2728, 8);
        }

        /// <summary>
        /// Single-bit masks for the byte at 1332. The values 0x80, 0x40 and 0x20 are its top three
        /// bits, with no bit shared, so each flag can be set or clear regardless of the others. The
        /// low five bits, 0x1F together, have no named mask in this class. The constants are
        /// public, so other code can test the same bits.
        /// </summary>
        public const uint SMF71SCM = 0x80;
        public const uint SMF71PLP = 0x40;
        public const uint SMF71DmemI = 0x20;

        /// <summary>
        /// With no access modifier this constructor is private, so code outside the class can only
        /// get an instance through create. It passes the buffer, offset and length straight to
        /// SmfData and adds no checks of its own. Whatever range rules apply are left to the base
        /// class.
        /// </summary>
        PagingDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// This is the pattern for the numeric getters: look up the entry's offset, 0 here, and
        /// pass it with this.data to an MfData converter. The value is computed on every access
        /// with no caching, so a caller reading it repeatedly pays for the decode each time. The
        /// nullable return type means a caller must be ready for null as well as a number.
        /// </summary>
        public uint? smf71pin { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71pin.offset); } }
        public uint? smf71pot { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71pot.offset); } }
        public uint? smf71prc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71prc.offset); } }
        public uint? smf71ssq { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ssq.offset); } }
        public uint? smf71sin { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71sin.offset); } }
        public uint? smf71sot { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71sot.offset); } }
        public uint? smf71vin { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71vin.offset); } }
        public uint? smf71vot { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71vot.offset); } }
        /// <summary>
        /// This getter reads offset 36. No property reads bytes 32 to 35, the unmapped span just
        /// before it.
        /// </summary>
        public uint? smf71sni { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71sni.offset); } }
        public uint? smf71sno { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71sno.offset); } }
        public uint? smf71lni { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lni.offset); } }
        public uint? smf71afc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71afc.offset); } }
        public uint? smf71tfc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71tfc.offset); } }
        public uint? smf71tsc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71tsc.offset); } }
        public uint? smf71dsc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71dsc.offset); } }
        public uint? smf71vsc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71vsc.offset); } }
        public uint? smf71nsc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71nsc.offset); } }
        public uint? smf71fin { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71fin.offset); } }
        public uint? smf71mnf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnf.offset); } }
        public uint? smf71mxf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxf.offset); } }
        public uint? smf71avf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avf.offset); } }
        public uint? smf71mnp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnp.offset); } }
        public uint? smf71mxp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxp.offset); } }
        public uint? smf71avp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avp.offset); } }
        public uint? smf71mns { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mns.offset); } }
        public uint? smf71mxs { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxs.offset); } }
        public uint? smf71avs { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avs.offset); } }
        public uint? smf71mnt { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnt.offset); } }
        public uint? smf71mxt { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxt.offset); } }
        public uint? smf71avt { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avt.offset); } }
        public uint? smf71mnq { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnq.offset); } }
        public uint? smf71mxq { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxq.offset); } }
        public uint? smf71avq { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avq.offset); } }
        public uint? smf71mnc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnc.offset); } }
        public uint? smf71mxc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxc.offset); } }
        public uint? smf71avc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avc.offset); } }
        public uint? smf71mnr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnr.offset); } }
        public uint? smf71mxr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxr.offset); } }
        public uint? smf71avr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avr.offset); } }
        public uint? smf71mnx { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnx.offset); } }
        public uint? smf71mxx { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxx.offset); } }
        public uint? smf71avx { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avx.offset); } }
        public uint? smf71mnu { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnu.offset); } }
        public uint? smf71mxu { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxu.offset); } }
        public uint? smf71avu { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avu.offset); } }
        public uint? smf71mnv { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnv.offset); } }
        public uint? smf71mxv { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxv.offset); } }
        public uint? smf71avv { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avv.offset); } }
        public uint? smf71mnm { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnm.offset); } }
        public uint? smf71mxm { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxm.offset); } }
        public uint? smf71avm { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avm.offset); } }
        public uint? smf71mnb { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnb.offset); } }
        public uint? smf71mxb { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxb.offset); } }
        public uint? smf71avb { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avb.offset); } }
        public uint? smf71mna { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mna.offset); } }
        public uint? smf71mxa { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxa.offset); } }
        /// <summary>
        /// A 2-byte unsigned value runs from 0 to 65535, well inside the positive range of int, so
        /// int? holds it without loss. These two getters, at 236 and 238, call
        /// ConvertUnsignedBinary2 while their neighbours call the 4-byte converter.
        /// </summary>
        public int? smf71is1 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf71is1.offset); } }
        public int? smf71is2 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf71is2.offset); } }
        /// <summary>
        /// From 240 the getters return to ConvertUnsignedBinary4 and uint?. An unsigned 32-bit
        /// value can reach 4294967295, a range that int could not hold in full.
        /// </summary>
        public uint? smf71vme { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71vme.offset); } }
        public uint? smf71vmg { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71vmg.offset); } }
        public uint? smf71vre { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71vre.offset); } }
        public uint? smf71mve { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mve.offset); } }
        public uint? smf71xve { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xve.offset); } }
        public uint? smf71ave { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ave.offset); } }
        public uint? smf71rss { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71rss.offset); } }
        public uint? smf71exs { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71exs.offset); } }
        public uint? smf71ees { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ees.offset); } }
        public uint? smf71tos { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71tos.offset); } }
        public uint? smf71txs { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71txs.offset); } }
        public uint? smf71lgs { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lgs.offset); } }
        public uint? smf71lfs { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lfs.offset); } }
        public uint? smf71lss { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lss.offset); } }
        public uint? smf71lse { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lse.offset); } }
        public uint? smf71nlp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71nlp.offset); } }
        public uint? smf71xlp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xlp.offset); } }
        public uint? smf71alp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71alp.offset); } }
        public uint? smf71nlf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71nlf.offset); } }
        public uint? smf71xlf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xlf.offset); } }
        public uint? smf71alf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71alf.offset); } }
        public uint? smf71nls { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71nls.offset); } }
        public uint? smf71xls { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xls.offset); } }
        public uint? smf71als { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71als.offset); } }
        public uint? smf71mnl { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mnl.offset); } }
        public uint? smf71mxl { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mxl.offset); } }
        public uint? smf71avl { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71avl.offset); } }
        public uint? smf71pmv { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71pmv.offset); } }
        /// <summary>
        /// This is the only getter that reads Field.smf71opt.length as well as the offset. So
        /// ConvertEbcdic gets 8 as the number of bytes, starting at 352. Its return type is string
        /// rather than a nullable value type like the getters around it.
        /// </summary>
        public string smf71opt { get { return MfData.ConvertEbcdic(this.data, Field.smf71opt.offset, Field.smf71opt.length); } }
        /// <summary>
        /// This getter reads offset 360, the first byte after the 8 text bytes, which is 352 plus
        /// 8.
        /// </summary>
        public uint? smf71pes { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71pes.offset); } }
        public uint? smf71pea { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71pea.offset); } }
        public uint? smf71amn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71amn.offset); } }
        public uint? smf71amx { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71amx.offset); } }
        public uint? smf71asa { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71asa.offset); } }
        public uint? smf71lic { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lic.offset); } }
        public uint? smf71hic { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hic.offset); } }
        public uint? smf71aca { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71aca.offset); } }
        public uint? smf71lma { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lma.offset); } }
        public uint? smf71hma { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hma.offset); } }
        public uint? smf71ama { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ama.offset); } }
        public uint? smf71cf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71cf.offset); } }
        public uint? smf71ole { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ole.offset); } }
        public uint? smf71res { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71res.offset); } }
        public uint? smf71msr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71msr.offset); } }
        public uint? smf71xsr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xsr.offset); } }
        public uint? smf71asr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71asr.offset); } }
        public uint? smf71mse { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mse.offset); } }
        public uint? smf71xse { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xse.offset); } }
        public uint? smf71ase { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ase.offset); } }
        public uint? smf71lme { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lme.offset); } }
        public uint? smf71lxe { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lxe.offset); } }
        public uint? smf71lae { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lae.offset); } }
        public uint? smf71cme { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71cme.offset); } }
        public uint? smf71cxe { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71cxe.offset); } }
        public uint? smf71cae { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71cae.offset); } }
        public uint? smf71mlr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mlr.offset); } }
        public uint? smf71xlr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xlr.offset); } }
        public uint? smf71alr { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71alr.offset); } }
        public uint? smf71mle { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mle.offset); } }
        public uint? smf71xle { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xle.offset); } }
        public uint? smf71ale { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ale.offset); } }
        public uint? smf71rme { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71rme.offset); } }
        public uint? smf71rxe { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71rxe.offset); } }
        public uint? smf71rae { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71rae.offset); } }
        public uint? smf71isc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71isc.offset); } }
        public uint? smf71hme { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hme.offset); } }
        public uint? smf71hre { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hre.offset); } }
        public uint? smf71hmg { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hmg.offset); } }
        public uint? smf71hot { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hot.offset); } }
        public uint? smf71hin { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71hin.offset); } }
        public uint? smf71mhe { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mhe.offset); } }
        public uint? smf71xhe { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71xhe.offset); } }
        public uint? smf71ahe { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ahe.offset); } }
        public uint? smf71blp { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71blp.offset); } }
        public uint? smf71blk { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71blk.offset); } }
        public uint? smf71pws { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71pws.offset); } }
        public uint? smf71fnm { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71fnm.offset); } }
        /// <summary>
        /// Reads the 8 bytes at 552 through Binary8CPUTimer and returns a NodaTime Duration?.
        /// Callers therefore get a time span rather than a plain number and can use Duration
        /// arithmetic on it.
        /// </summary>
        public NodaTime.Duration? smf71pmt { get { return MfData.Binary8CPUTimer(this.data, Field.smf71pmt.offset); } }
        /// <summary>
        /// Built from the smf71pmt property, not from the bytes. Each read decodes the timer again
        /// and passes the Duration? to MfData.ToSeconds, so any change in how smf71pmt decodes
        /// carries through to this value.
        /// </summary>
        public double? smf71pmtSeconds { get { return MfData.ToSeconds(this.smf71pmt); } }
        /// <summary>
        /// Reads the same 8 bytes at 552 as a signed 8-byte integer, returned as long?, with no
        /// time conversion. Comparing it with smf71pmt shows what Binary8CPUTimer did to the raw
        /// number.
        /// </summary>
        public long? smf71pmtRawValue { get { return MfData.ConvertSignedBinary8(this.data, Field.smf71pmt.offset); } }
        /// <summary>
        /// Two 4-byte getters at 560 and 564 sit between the timer views and the 8-byte run,
        /// decoded as uint? like the other 4-byte entries.
        /// </summary>
        public uint? smf71sbi { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71sbi.offset); } }
        public uint? smf71lbi { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71lbi.offset); } }
        /// <summary>
        /// First getter of the 8-byte run at 568. ConvertLongFPHex receives only the offset, so the
        /// 8-byte width comes from the converter, not from Field. The result is a double?, so a
        /// caller that needs a whole number must round or convert it.
        /// </summary>
        public double? smf71asi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71asi.offset); } }
        public double? smf71aso { get { return MfData.ConvertLongFPHex(this.data, Field.smf71aso.offset); } }
        public double? smf71esi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71esi.offset); } }
        public double? smf71eso { get { return MfData.ConvertLongFPHex(this.data, Field.smf71eso.offset); } }
        public double? smf71mgt { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mgt.offset); } }
        public double? smf71xgt { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xgt.offset); } }
        public double? smf71agt { get { return MfData.ConvertLongFPHex(this.data, Field.smf71agt.offset); } }
        public double? smf71mgc { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mgc.offset); } }
        public double? smf71xgc { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xgc.offset); } }
        public double? smf71agc { get { return MfData.ConvertLongFPHex(this.data, Field.smf71agc.offset); } }
        public double? smf71mge { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mge.offset); } }
        public double? smf71xge { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xge.offset); } }
        public double? smf71age { get { return MfData.ConvertLongFPHex(this.data, Field.smf71age.offset); } }
        public double? smf71mga { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mga.offset); } }
        public double? smf71xga { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xga.offset); } }
        public double? smf71aga { get { return MfData.ConvertLongFPHex(this.data, Field.smf71aga.offset); } }
        public double? smf71mgf { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mgf.offset); } }
        public double? smf71xgf { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xgf.offset); } }
        public double? smf71agf { get { return MfData.ConvertLongFPHex(this.data, Field.smf71agf.offset); } }
        public double? smf71mgb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mgb.offset); } }
        public double? smf71xgb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xgb.offset); } }
        public double? smf71agb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71agb.offset); } }
        public double? smf71cam { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cam.offset); } }
        public double? smf71cax { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cax.offset); } }
        public double? smf71caa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71caa.offset); } }
        public double? smf71clm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71clm.offset); } }
        public double? smf71clx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71clx.offset); } }
        public double? smf71cla { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cla.offset); } }
        public double? smf71cmm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cmm.offset); } }
        public double? smf71cmx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cmx.offset); } }
        public double? smf71cma { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cma.offset); } }
        public double? smf71chm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71chm.offset); } }
        public double? smf71chx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71chx.offset); } }
        public double? smf71cha { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cha.offset); } }
        public double? smf71eam { get { return MfData.ConvertLongFPHex(this.data, Field.smf71eam.offset); } }
        public double? smf71eax { get { return MfData.ConvertLongFPHex(this.data, Field.smf71eax.offset); } }
        public double? smf71eaa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71eaa.offset); } }
        public double? smf71elm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71elm.offset); } }
        public double? smf71elx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71elx.offset); } }
        public double? smf71ela { get { return MfData.ConvertLongFPHex(this.data, Field.smf71ela.offset); } }
        public double? smf71emm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71emm.offset); } }
        public double? smf71emx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71emx.offset); } }
        public double? smf71ema { get { return MfData.ConvertLongFPHex(this.data, Field.smf71ema.offset); } }
        public double? smf71ehm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71ehm.offset); } }
        public double? smf71ehx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71ehx.offset); } }
        public double? smf71eha { get { return MfData.ConvertLongFPHex(this.data, Field.smf71eha.offset); } }
        public double? smf71mvi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mvi.offset); } }
        public double? smf71xvi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xvi.offset); } }
        public double? smf71avi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71avi.offset); } }
        public double? smf71mhi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mhi.offset); } }
        public double? smf71xhi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xhi.offset); } }
        public double? smf71ahi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71ahi.offset); } }
        public double? smf71vws { get { return MfData.ConvertLongFPHex(this.data, Field.smf71vws.offset); } }
        public double? smf71vrs { get { return MfData.ConvertLongFPHex(this.data, Field.smf71vrs.offset); } }
        public double? smf71hws { get { return MfData.ConvertLongFPHex(this.data, Field.smf71hws.offset); } }
        public double? smf71hrs { get { return MfData.ConvertLongFPHex(this.data, Field.smf71hrs.offset); } }
        public double? smf71mfb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mfb.offset); } }
        public double? smf71xfb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71xfb.offset); } }
        public double? smf71afb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71afb.offset); } }
        public double? smf71pth { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pth.offset); } }
        public double? smf71pch { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pch.offset); } }
        public double? smf71pah { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pah.offset); } }
        public double? smf71blg { get { return MfData.ConvertLongFPHex(this.data, Field.smf71blg.offset); } }
        public double? smf71pih { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pih.offset); } }
        public double? smf71poh { get { return MfData.ConvertLongFPHex(this.data, Field.smf71poh.offset); } }
        /// <summary>
        /// Seven 4-byte getters at 1088 to 1112 sit between two 8-byte runs. They use
        /// ConvertUnsignedBinary4 and return uint?, unlike the double? getters around them, so code
        /// that treats every value in this area as double must convert these.
        /// </summary>
        public uint? smf71ulm { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ulm.offset); } }
        public uint? smf71ulc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ulc.offset); } }
        public uint? smf71uhc { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71uhc.offset); } }
        public uint? smf71uhx { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71uhx.offset); } }
        public uint? smf71uam { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71uam.offset); } }
        public uint? smf71uac { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71uac.offset); } }
        public uint? smf71uax { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71uax.offset); } }
        /// <summary>
        /// First getter of the run at 1116, an offset that is a multiple of 4 but not of 8. The
        /// converter receives 1116 unchanged.
        /// </summary>
        public double? smf71lom { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lom.offset); } }
        public double? smf71lox { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lox.offset); } }
        public double? smf71loa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71loa.offset); } }
        public double? smf71lrm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lrm.offset); } }
        public double? smf71lrx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lrx.offset); } }
        public double? smf71lra { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lra.offset); } }
        public double? smf71com { get { return MfData.ConvertLongFPHex(this.data, Field.smf71com.offset); } }
        public double? smf71cox { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cox.offset); } }
        public double? smf71coa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71coa.offset); } }
        public double? smf71crm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71crm.offset); } }
        public double? smf71crx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71crx.offset); } }
        public double? smf71cra { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cra.offset); } }
        public double? smf71cfm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cfm.offset); } }
        public double? smf71cfx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cfx.offset); } }
        public double? smf71cfa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cfa.offset); } }
        public double? smf71csm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71csm.offset); } }
        public double? smf71csx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71csx.offset); } }
        public double? smf71csa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71csa.offset); } }
        public double? smf71som { get { return MfData.ConvertLongFPHex(this.data, Field.smf71som.offset); } }
        public double? smf71sox { get { return MfData.ConvertLongFPHex(this.data, Field.smf71sox.offset); } }
        public double? smf71soa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71soa.offset); } }
        public double? smf71srm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71srm.offset); } }
        public double? smf71srx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71srx.offset); } }
        public double? smf71sra { get { return MfData.ConvertLongFPHex(this.data, Field.smf71sra.offset); } }
        /// <summary>
        /// Six uint? getters for 1308 to 1328, including the one spelled smf711rn.
        /// </summary>
        public uint? smf71grn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71grn.offset); } }
        public uint? smf71fbn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71fbn.offset); } }
        public uint? smf71frn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71frn.offset); } }
        public uint? smf71ffn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71ffn.offset); } }
        public uint? smf711rn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf711rn.offset); } }
        public uint? smf71nrn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71nrn.offset); } }
        /// <summary>
        /// One unsigned byte ranges from 0 to 255, returned here as int? from the 1-byte reader.
        /// The three flag properties below read this property instead of the buffer, so whatever it
        /// returns, null included, drives all three.
        /// </summary>
        public int? smf71rfl { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf71rfl.offset); } }
        /// <summary>
        /// The null test comes first because casting a null int? to long throws
        /// InvalidOperationException; with the test, a null byte gives a null flag. Otherwise
        /// ConvertFlag receives this.data, the byte's value widened to long, and the mask 0x80.
        /// Each call reads smf71rfl twice, once for the test and once for the cast.
        /// </summary>
        public bool? smf71scm { get { return smf71rfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)smf71rfl, SMF71SCM); } }
        /// <summary>
        /// Same pattern as smf71scm, with mask 0x40.
        /// </summary>
        public bool? smf71plp { get { return smf71rfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)smf71rfl, SMF71PLP); } }
        /// <summary>
        /// Same pattern with mask 0x20. The property is spelled smf71DMemI, while its mask constant
        /// is SMF71DmemI with a lower-case m, which matters when searching for either.
        /// </summary>
        public bool? smf71DMemI { get { return smf71rfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)smf71rfl, SMF71DmemI); } }
        /// <summary>
        /// First getter after the unmapped bytes 1333 to 1335, reading offset 1336, a multiple of
        /// 8.
        /// </summary>
        public double? smf71lfa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lfa.offset); } }
        public double? smf71l1m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l1m.offset); } }
        public double? smf71l1x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l1x.offset); } }
        public double? smf71l1a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l1a.offset); } }
        public double? smf71l2m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l2m.offset); } }
        public double? smf71l2x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l2x.offset); } }
        public double? smf71l2a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l2a.offset); } }
        public double? smf71l3m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l3m.offset); } }
        public double? smf71l3x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l3x.offset); } }
        public double? smf71l3a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l3a.offset); } }
        public double? smf71l4m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l4m.offset); } }
        public double? smf71l4x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l4x.offset); } }
        public double? smf71l4a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l4a.offset); } }
        public double? smf71l5m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l5m.offset); } }
        public double? smf71l5x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l5x.offset); } }
        public double? smf71l5a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l5a.offset); } }
        public double? smf71l6m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l6m.offset); } }
        public double? smf71l6x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l6x.offset); } }
        public double? smf71l6a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l6a.offset); } }
        public double? smf71l7m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l7m.offset); } }
        public double? smf71l7x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l7x.offset); } }
        public double? smf71l7a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l7a.offset); } }
        public double? smf71s1m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s1m.offset); } }
        public double? smf71s1x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s1x.offset); } }
        public double? smf71s1a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s1a.offset); } }
        public double? smf71s2m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s2m.offset); } }
        public double? smf71s2x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s2x.offset); } }
        public double? smf71s2a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s2a.offset); } }
        public double? smf71s3m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s3m.offset); } }
        public double? smf71s3x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s3x.offset); } }
        public double? smf71s3a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s3a.offset); } }
        public double? smf71s4m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s4m.offset); } }
        public double? smf71s4x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s4x.offset); } }
        public double? smf71s4a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s4a.offset); } }
        public double? smf71s5m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s5m.offset); } }
        public double? smf71s5x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s5x.offset); } }
        public double? smf71s5a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s5a.offset); } }
        public double? smf71s6m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s6m.offset); } }
        public double? smf71s6x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s6x.offset); } }
        public double? smf71s6a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s6a.offset); } }
        public double? smf71c1m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c1m.offset); } }
        public double? smf71c1x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c1x.offset); } }
        public double? smf71c1a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c1a.offset); } }
        public double? smf71c2m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c2m.offset); } }
        public double? smf71c2x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c2x.offset); } }
        public double? smf71c2a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c2a.offset); } }
        public double? smf71c3m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c3m.offset); } }
        public double? smf71c3x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c3x.offset); } }
        public double? smf71c3a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c3a.offset); } }
        public double? smf71c4m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c4m.offset); } }
        public double? smf71c4x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c4x.offset); } }
        public double? smf71c4a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71c4a.offset); } }
        public double? smf71tsm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71tsm.offset); } }
        public double? smf71tsx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71tsx.offset); } }
        public double? smf71tsa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71tsa.offset); } }
        public double? smf71asm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71asm.offset); } }
        public double? smf71asx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71asx.offset); } }
        public double? smf71asv { get { return MfData.ConvertLongFPHex(this.data, Field.smf71asv.offset); } }
        public double? smf71bsm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71bsm.offset); } }
        public double? smf71bsx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71bsx.offset); } }
        public double? smf71bsa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71bsa.offset); } }
        public double? smf71usm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71usm.offset); } }
        public double? smf71usx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71usx.offset); } }
        public double? smf71usa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71usa.offset); } }
        /// <summary>
        /// A uint? getter for the lone 4-byte entry at 1848, set among double? getters on both
        /// sides.
        /// </summary>
        public uint? smf71tls { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71tls.offset); } }
        /// <summary>
        /// The s7 group's getters read 1856, 1864 and 1872, skipping the unmapped 1852 to 1855.
        /// </summary>
        public double? smf71s7m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s7m.offset); } }
        public double? smf71s7x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s7x.offset); } }
        public double? smf71s7a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71s7a.offset); } }
        /// <summary>
        /// Nine single double? getters for the lv entries, 1880 through 1944.
        /// </summary>
        public double? smf71lvf { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvf.offset); } }
        public double? smf71lvs { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvs.offset); } }
        public double? smf71lvt { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvt.offset); } }
        public double? smf71lvr { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvr.offset); } }
        public double? smf71lvx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvx.offset); } }
        public double? smf71lvu { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvu.offset); } }
        public double? smf71lvv { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvv.offset); } }
        public double? smf71lvm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvm.offset); } }
        public double? smf71lvb { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lvb.offset); } }
        /// <summary>
        /// A uint? getter for the lone 4-byte entry at 1952. Its neighbours on both sides return
        /// double?.
        /// </summary>
        public uint? smf71mcf { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf71mcf.offset); } }
        /// <summary>
        /// Getters resume at 1960, past the unmapped 1956 to 1959.
        /// </summary>
        public double? smf71cpm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cpm.offset); } }
        public double? smf71cpx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cpx.offset); } }
        public double? smf71cpa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71cpa.offset); } }
        /// <summary>
        /// These property names begin smf714, following the digit-led stem in Field, so a search
        /// for smf71 followed only by letters will miss them.
        /// </summary>
        public double? smf714km { get { return MfData.ConvertLongFPHex(this.data, Field.smf714km.offset); } }
        public double? smf714kx { get { return MfData.ConvertLongFPHex(this.data, Field.smf714kx.offset); } }
        public double? smf714ka { get { return MfData.ConvertLongFPHex(this.data, Field.smf714ka.offset); } }
        public double? smf71plm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71plm.offset); } }
        public double? smf71plx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71plx.offset); } }
        public double? smf71pla { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pla.offset); } }
        public double? smf71gom { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gom.offset); } }
        public double? smf71gox { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gox.offset); } }
        public double? smf71goa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71goa.offset); } }
        public double? smf71grm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71grm.offset); } }
        public double? smf71grx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71grx.offset); } }
        public double? smf71gra { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gra.offset); } }
        public double? smf71gum { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gum.offset); } }
        public double? smf71gux { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gux.offset); } }
        public double? smf71gua { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gua.offset); } }
        /// <summary>
        /// The fourth gu getter, reading 2104. It makes this group four members long instead of
        /// three.
        /// </summary>
        public double? smf71guh { get { return MfData.ConvertLongFPHex(this.data, Field.smf71guh.offset); } }
        public double? smf71gam { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gam.offset); } }
        public double? smf71gax { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gax.offset); } }
        public double? smf71gaa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gaa.offset); } }
        public double? smf71gfm { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gfm.offset); } }
        public double? smf71gfx { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gfx.offset); } }
        public double? smf71gfa { get { return MfData.ConvertLongFPHex(this.data, Field.smf71gfa.offset); } }
        /// <summary>
        /// Eight single getters, nnf through po1, at 2160 to 2216, each 8 bytes on from the last.
        /// </summary>
        public double? smf71nnf { get { return MfData.ConvertLongFPHex(this.data, Field.smf71nnf.offset); } }
        public double? smf71lsi { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lsi.offset); } }
        public double? smf71lri { get { return MfData.ConvertLongFPHex(this.data, Field.smf71lri.offset); } }
        public double? smf71mhw { get { return MfData.ConvertLongFPHex(this.data, Field.smf71mhw.offset); } }
        public double? smf71pis { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pis.offset); } }
        public double? smf71pos { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pos.offset); } }
        public double? smf71pi1 { get { return MfData.ConvertLongFPHex(this.data, Field.smf71pi1.offset); } }
        public double? smf71po1 { get { return MfData.ConvertLongFPHex(this.data, Field.smf71po1.offset); } }
        /// <summary>
        /// The l8, l9 and l10 getters at 2224 to 2288, continuing the l1 to l7 series that sits
        /// much earlier in the layout.
        /// </summary>
        public double? smf71l8m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l8m.offset); } }
        public double? smf71l8x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l8x.offset); } }
        public double? smf71l8a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l8a.offset); } }
        public double? smf71l9m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l9m.offset); } }
        public double? smf71l9x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l9x.offset); } }
        public double? smf71l9a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l9a.offset); } }
        public double? smf71l10m { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l10m.offset); } }
        public double? smf71l10x { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l10x.offset); } }
        public double? smf71l10a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71l10a.offset); } }
        /// <summary>
        /// Getters for the six groups whose names put m, x or a before the digit 6, from 2296 to
        /// 2432.
        /// </summary>
        public double? smf71m6c { get { return MfData.ConvertLongFPHex(this.data, Field.smf71m6c.offset); } }
        public double? smf71x6c { get { return MfData.ConvertLongFPHex(this.data, Field.smf71x6c.offset); } }
        public double? smf71a6c { get { return MfData.ConvertLongFPHex(this.data, Field.smf71a6c.offset); } }
        public double? smf71m6f { get { return MfData.ConvertLongFPHex(this.data, Field.smf71m6f.offset); } }
        public double? smf71x6f { get { return MfData.ConvertLongFPHex(this.data, Field.smf71x6f.offset); } }
        public double? smf71a6f { get { return MfData.ConvertLongFPHex(this.data, Field.smf71a6f.offset); } }
        public double? smf71m6b { get { return MfData.ConvertLongFPHex(this.data, Field.smf71m6b.offset); } }
        public double? smf71x6b { get { return MfData.ConvertLongFPHex(this.data, Field.smf71x6b.offset); } }
        public double? smf71a6b { get { return MfData.ConvertLongFPHex(this.data, Field.smf71a6b.offset); } }
        public double? smf71m6a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71m6a.offset); } }
        public double? smf71x6a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71x6a.offset); } }
        public double? smf71a6a { get { return MfData.ConvertLongFPHex(this.data, Field.smf71a6a.offset); } }
        public double? smf71m6s { get { return MfData.ConvertLongFPHex(this.data, Field.smf71m6s.offset); } }
        public double? smf71x6s { get { return MfData.ConvertLongFPHex(this.data, Field.smf71x6s.offset); } }
        public double? smf71a6s { get { return MfData.ConvertLongFPHex(this.data, Field.smf71a6s.offset); } }
        public double? smf71m6t { get { return MfData.ConvertLongFPHex(this.data, Field.smf71m6t.offset); } }
        public double? smf71x6t { get { return MfData.ConvertLongFPHex(this.data, Field.smf71x6t.offset); } }
        public double? smf71a6t { get { return MfData.ConvertLongFPHex(this.data, Field.smf71a6t.offset); } }
        /// <summary>
        /// The single long-named getter at 2440. It belongs to no M, X, A group.
        /// </summary>
        public double? smf71DMemAssignable2G { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAssignable2G.offset); } }
        /// <summary>
        /// First of the twelve M, X, A getter groups, at 2448, 2456 and 2464. Each later group
        /// starts 24 bytes on.
        /// </summary>
        public double? smf71DMemNumberOfJobsUsingDmemM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemNumberOfJobsUsingDmemM.offset); } }
        public double? smf71DMemNumberOfJobsUsingDmemX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemNumberOfJobsUsingDmemX.offset); } }
        public double? smf71DMemNumberOfJobsUsingDmemA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemNumberOfJobsUsingDmemA.offset); } }
        public double? smf71DMemTotal2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemTotal2GM.offset); } }
        public double? smf71DMemTotal2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemTotal2GX.offset); } }
        public double? smf71DMemTotal2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemTotal2GA.offset); } }
        public double? smf71DMemTotalOnline2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemTotalOnline2GM.offset); } }
        public double? smf71DMemTotalOnline2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemTotalOnline2GX.offset); } }
        public double? smf71DMemTotalOnline2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemTotalOnline2GA.offset); } }
        public double? smf71DMemAvailable2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAvailable2GM.offset); } }
        public double? smf71DMemAvailable2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAvailable2GX.offset); } }
        public double? smf71DMemAvailable2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAvailable2GA.offset); } }
        public double? smf71DMemRequested2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemRequested2GM.offset); } }
        public double? smf71DMemRequested2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemRequested2GX.offset); } }
        public double? smf71DMemRequested2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemRequested2GA.offset); } }
        public double? smf71DMemMinRequested2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemMinRequested2GM.offset); } }
        public double? smf71DMemMinRequested2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemMinRequested2GX.offset); } }
        public double? smf71DMemMinRequested2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemMinRequested2GA.offset); } }
        public double? smf71DMemAssigned2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAssigned2GM.offset); } }
        public double? smf71DMemAssigned2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAssigned2GX.offset); } }
        public double? smf71DMemAssigned2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemAssigned2GA.offset); } }
        public double? smf71DMemInUseAs2GM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs2GM.offset); } }
        public double? smf71DMemInUseAs2GX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs2GX.offset); } }
        public double? smf71DMemInUseAs2GA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs2GA.offset); } }
        public double? smf71DMemInUseAs1MFixedM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs1MFixedM.offset); } }
        public double? smf71DMemInUseAs1MFixedX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs1MFixedX.offset); } }
        public double? smf71DMemInUseAs1MFixedA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs1MFixedA.offset); } }
        public double? smf71DMemInUseAs1MPageableM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs1MPageableM.offset); } }
        public double? smf71DMemInUseAs1MPageableX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs1MPageableX.offset); } }
        public double? smf71DMemInUseAs1MPageableA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs1MPageableA.offset); } }
        public double? smf71DMemInUseAs4KM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs4KM.offset); } }
        public double? smf71DMemInUseAs4KX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs4KX.offset); } }
        public double? smf71DMemInUseAs4KA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAs4KA.offset); } }
        /// <summary>
        /// The last three getters read 2712, 2720 and 2728. The final one takes bytes 2728 to 2735,
        /// the highest offset any property in this class reads.
        /// </summary>
        public double? smf71DMemInUseAsDATTables4KM { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAsDATTables4KM.offset); } }
        public double? smf71DMemInUseAsDATTables4KX { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAsDATTables4KX.offset); } }
        public double? smf71DMemInUseAsDATTables4KA { get { return MfData.ConvertLongFPHex(this.data, Field.smf71DMemInUseAsDATTables4KA.offset); } }

        /// <summary>
        /// The only way code outside the class can build an instance, since the constructor is
        /// private. Each call returns a new object over the given buffer, offset and length, with
        /// no checks added here. Because it is static with plain parameters, it can be passed as a
        /// Func&lt;byte[], int, int, PagingDataSection&gt; where a factory delegate is expected.
        /// </summary>
        public static PagingDataSection create(byte[] Data, int offset, int length) { return new PagingDataSection(Data, offset, length); }
    }
}
/* GENERATED MFDEFS CODE END */
