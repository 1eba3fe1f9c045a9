/*
 * Gives typed, read-only access to one fixed-layout section of 1504 bytes held in this.data, which
 * the SmfData base class supplies. Each property reads its own hard-coded offset through a
 * base-class converter, so nothing is cached and nothing is shared between getters beyond the byte
 * array. The layout has a header, six groups of identical shape spaced 168 bytes apart starting at
 * 288, and a 40-word run of counters from 1296. Two text fields take their length from a two-byte
 * field just before them, and two flags come from one 32-bit word. Instances exist only through
 * the static create factory.
 */
using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype16
{
    // CF System Summary, above the bar storage section
    public class DatasetCfSysSummaryAboveBar : SmfData
    {
        /// <summary>
        /// Offset and length pairs for every mapped field, in section order. The getters below
        /// hard-code their own offsets and never read this table, so changing an offset here does
        /// not change what a getter reads; the two must be edited together. A length of 0 marks a
        /// variable-length area whose real length comes from the two-byte field just before it.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Four bytes at offset 0. Bytes 4 to 15 have no entry, so the next field begins at 16.
            /// </summary>
            public static FieldInfo smf2agba = new FieldInfo(0, 4); // 0 Statistics interval
            /// <summary>
            /// Both names are 44 bytes. 16 + 44 = 60 and 64 + 44 = 108, so bytes 60–63 and 108–111
            /// are left unmapped.
            /// </summary>
            public static FieldInfo smf2agbb = new FieldInfo(16, 44); // 16 CF Sysplex Name
            public static FieldInfo smf2agbc = new FieldInfo(64, 44); // 64 CF Name
            /// <summary>
            /// This two-byte length field sits directly before the area it sizes at 114, and the
            /// smf2agbe getter reads it at run time.
            /// </summary>
            public static FieldInfo smf2agbd = new FieldInfo(112, 2); // 112  Length of the following area
            /// <summary>
            /// The next fixed entry starts at 144, which leaves 144 − 114 = 30 bytes between the
            /// two offsets for this variable area.
            /// </summary>
            public static FieldInfo smf2agbe = new FieldInfo(114, 0); // 114  Variable length area, length from smf2agbd
            /// <summary>
            /// Same pattern as smf2agbd: a two-byte length at 144 that sizes the area starting at
            /// 146.
            /// </summary>
            public static FieldInfo smf2aa08 = new FieldInfo(144, 2); // 144  Length of the following area
            /// <summary>
            /// The next fixed entry is at 178, so 178 − 146 = 32 bytes lie between the two offsets.
            /// </summary>
            public static FieldInfo smf2agbf = new FieldInfo(146, 0); // 146  Variable length area, length from smf2aa08
            /// <summary>
            /// 178 + 30 = 208, so this entry ends exactly where smf2agbh begins.
            /// </summary>
            public static FieldInfo smf2agbg = new FieldInfo(178, 30); // 178  Reserved
            public static FieldInfo smf2agbh = new FieldInfo(208, 8); // 208  Reserved
            /// <summary>
            /// The word that the flag masks SMF2AGBI0 and SMF2AGBI1 test. Bytes 216–223 between
            /// smf2agbh and this field have no entry.
            /// </summary>
            public static FieldInfo smf2agbi = new FieldInfo(224, 4); // 224  CF Characteristics
            public static FieldInfo smf2aa09 = new FieldInfo(228, 12); // 228  Reserved
            public static FieldInfo smf2agbk = new FieldInfo(240, 4); // 240  Maximum CF Processor weight
            public static FieldInfo smf2agbl = new FieldInfo(244, 4); // 244  Minimum CF Processor Weight
            public static FieldInfo smf2agbm = new FieldInfo(248, 4); // 248  Aggregate CF Processor Weight
            /// <summary>
            /// The two-byte counts at 252 and 254 fill the space up to the 8-byte text fields at
            /// 256.
            /// </summary>
            public static FieldInfo smf2agz8 = new FieldInfo(252, 2); // 252  Number of CF Processors
            public static FieldInfo smf2agz9 = new FieldInfo(254, 2); // 254  Number of Dedicated CF Engines
            public static FieldInfo smf2agbn = new FieldInfo(256, 8); // 256  CF Model number
            public static FieldInfo smf2agbo = new FieldInfo(264, 8); // 264  CF Version number
            /// <summary>
            /// Sixteen bytes ending at 288, where the first of six repeated groups begins.
            /// </summary>
            public static FieldInfo smf2agbp = new FieldInfo(272, 16); // 272
            /// <summary>
            /// First of six groups with the same shape: sixteen 4-byte fields from 288 to 348, 8
            /// bytes at 352, 4 bytes at 360 and 364, and 8 bytes at 368 and 376. After a gap at
            /// 384–399, the three timing fields follow at 400, 408 and 412.
            /// </summary>
            public static FieldInfo smf2agia = new FieldInfo(288, 4); // 288
            public static FieldInfo smf2agib = new FieldInfo(292, 4); // 292
            public static FieldInfo smf2agic = new FieldInfo(296, 4); // 296
            public static FieldInfo smf2agid = new FieldInfo(300, 4); // 300
            public static FieldInfo smf2agie = new FieldInfo(304, 4); // 304
            public static FieldInfo smf2agif = new FieldInfo(308, 4); // 308
            public static FieldInfo smf2agig = new FieldInfo(312, 4); // 312
            public static FieldInfo smf2agih = new FieldInfo(316, 4); // 316
            public static FieldInfo smf2agii = new FieldInfo(320, 4); // 320
            public static FieldInfo smf2agij = new FieldInfo(324, 4); // 324
            public static FieldInfo smf2agik = new FieldInfo(328, 4); // 328
            public static FieldInfo smf2agil = new FieldInfo(332, 4); // 332
            public static FieldInfo smf2agim = new FieldInfo(336, 4); // 336
            public static FieldInfo smf2agin = new FieldInfo(340, 4); // 340
            public static FieldInfo smf2agio = new FieldInfo(344, 4); // 344
            public static FieldInfo smf2agip = new FieldInfo(348, 4); // 348
            public static FieldInfo smf2agiq = new FieldInfo(352, 8); // 352
            public static FieldInfo smf2agir = new FieldInfo(360, 4); // 360
            public static FieldInfo smf2agis = new FieldInfo(364, 4); // 364
            public static FieldInfo smf2agit = new FieldInfo(368, 8); // 368
            public static FieldInfo smf2agiu = new FieldInfo(376, 8); // 376
            /// <summary>
            /// The 8-byte time field of group one. The getter reads it with Binary8MSSeconds and
            /// also exposes the raw count.
            /// </summary>
            public static FieldInfo smf2agiw = new FieldInfo(400, 8); // 400  CF microseconds
            public static FieldInfo smf2agix = new FieldInfo(408, 4); // 408  Interval processor wait time
            public static FieldInfo smf2agiy = new FieldInfo(412, 4); // 412  Lock wait time
            /// <summary>
            /// Group two starts at 456 = 288 + 168. Each entry in it lies exactly 168 bytes after
            /// its match in group one, for example smf2agjw 568 = 400 + 168.
            /// </summary>
            public static FieldInfo smf2agja = new FieldInfo(456, 4); // 456
            public static FieldInfo smf2agjb = new FieldInfo(460, 4); // 460
            public static FieldInfo smf2agjc = new FieldInfo(464, 4); // 464
            public static FieldInfo smf2agjd = new FieldInfo(468, 4); // 468
            public static FieldInfo smf2agje = new FieldInfo(472, 4); // 472
            public static FieldInfo smf2agjf = new FieldInfo(476, 4); // 476
            public static FieldInfo smf2agjg = new FieldInfo(480, 4); // 480
            public static FieldInfo smf2agjh = new FieldInfo(484, 4); // 484
            public static FieldInfo smf2agji = new FieldInfo(488, 4); // 488
            public static FieldInfo smf2agjj = new FieldInfo(492, 4); // 492
            public static FieldInfo smf2agjk = new FieldInfo(496, 4); // 496
            public static FieldInfo smf2agjl = new FieldInfo(500, 4); // 500
            public static FieldInfo smf2agjm = new FieldInfo(504, 4); // 504
            public static FieldInfo smf2agjn = new FieldInfo(508, 4); // 508
            public static FieldInfo smf2agjo = new FieldInfo(512, 4); // 512
            public static FieldInfo smf2agjp = new FieldInfo(516, 4); // 516
            public static FieldInfo smf2agjq = new FieldInfo(520, 8); // 520
            public static FieldInfo smf2agjr = new FieldInfo(528, 4); // 528
            public static FieldInfo smf2agjs = new FieldInfo(532, 4); // 532
            public static FieldInfo smf2agjt = new FieldInfo(536, 8); // 536
            public static FieldInfo smf2agju = new FieldInfo(544, 8); // 544
            /// <summary>
            /// The timing trio of group two sits at 568, 576 and 580, each 168 bytes after 400, 408
            /// and 412. The bytes from 584 up to 624 carry no entry.
            /// </summary>
            public static FieldInfo smf2agjw = new FieldInfo(568, 8); // 568  CF microseconds
            public static FieldInfo smf2agjx = new FieldInfo(576, 4); // 576  Interval processor wait time
            public static FieldInfo smf2agjy = new FieldInfo(580, 4); // 580  Lock wait time
            /// <summary>
            /// Group three starts at 624 = 456 + 168 and keeps the same internal layout.
            /// </summary>
            public static FieldInfo smf2agka = new FieldInfo(624, 4); // 624
            public static FieldInfo smf2agkb = new FieldInfo(628, 4); // 628
            public static FieldInfo smf2agkc = new FieldInfo(632, 4); // 632
            public static FieldInfo smf2agkd = new FieldInfo(636, 4); // 636
            public static FieldInfo smf2agke = new FieldInfo(640, 4); // 640
            public static FieldInfo smf2agkf = new FieldInfo(644, 4); // 644
            public static FieldInfo smf2agkg = new FieldInfo(648, 4); // 648
            public static FieldInfo smf2agkh = new FieldInfo(652, 4); // 652
            public static FieldInfo smf2agki = new FieldInfo(656, 4); // 656
            public static FieldInfo smf2agkj = new FieldInfo(660, 4); // 660
            public static FieldInfo smf2agkk = new FieldInfo(664, 4); // 664
            public static FieldInfo smf2agkl = new FieldInfo(668, 4); // 668
            public static FieldInfo smf2agkm = new FieldInfo(672, 4); // 672
            public static FieldInfo smf2agkn = new FieldInfo(676, 4); // 676
            public static FieldInfo smf2agko = new FieldInfo(680, 4); // 680
            public static FieldInfo smf2agkp = new FieldInfo(684, 4); // 684
            public static FieldInfo smf2agkq = new FieldInfo(688, 8); // 688
            public static FieldInfo smf2agkr = new FieldInfo(696, 4); // 696
            public static FieldInfo smf2agks = new FieldInfo(700, 4); // 700
            public static FieldInfo smf2agkt = new FieldInfo(704, 8); // 704
            public static FieldInfo smf2agku = new FieldInfo(712, 8); // 712
            public static FieldInfo smf2agkw = new FieldInfo(736, 8); // 736  CF microseconds
            public static FieldInfo smf2agkx = new FieldInfo(744, 4); // 744  Interval processor wait time
            public static FieldInfo smf2agky = new FieldInfo(748, 4); // 748  Lock wait time
            /// <summary>
            /// Group four starts at 792 = 624 + 168.
            /// </summary>
            public static FieldInfo smf2agla = new FieldInfo(792, 4); // 792
            public static FieldInfo smf2aglb = new FieldInfo(796, 4); // 796
            public static FieldInfo smf2aglc = new FieldInfo(800, 4); // 800
            public static FieldInfo smf2agld = new FieldInfo(804, 4); // 804
            public static FieldInfo smf2agle = new FieldInfo(808, 4); // 808
            public static FieldInfo smf2aglf = new FieldInfo(812, 4); // 812
            public static FieldInfo smf2aglg = new FieldInfo(816, 4); // 816
            public static FieldInfo smf2aglh = new FieldInfo(820, 4); // 820
            public static FieldInfo smf2agli = new FieldInfo(824, 4); // 824
            public static FieldInfo smf2aglj = new FieldInfo(828, 4); // 828
            public static FieldInfo smf2aglk = new FieldInfo(832, 4); // 832
            public static FieldInfo smf2agll = new FieldInfo(836, 4); // 836
            public static FieldInfo smf2aglm = new FieldInfo(840, 4); // 840
            public static FieldInfo smf2agln = new FieldInfo(844, 4); // 844
            public static FieldInfo smf2aglo = new FieldInfo(848, 4); // 848
            public static FieldInfo smf2aglp = new FieldInfo(852, 4); // 852
            public static FieldInfo smf2aglq = new FieldInfo(856, 8); // 856
            public static FieldInfo smf2aglr = new FieldInfo(864, 4); // 864
            public static FieldInfo smf2agls = new FieldInfo(868, 4); // 868
            public static FieldInfo smf2aglt = new FieldInfo(872, 8); // 872
            public static FieldInfo smf2aglu = new FieldInfo(880, 8); // 880
            public static FieldInfo smf2aglw = new FieldInfo(904, 8); // 904  CF microseconds
            public static FieldInfo smf2aglx = new FieldInfo(912, 4); // 912  Interval processor wait time
            public static FieldInfo smf2agly = new FieldInfo(916, 4); // 916  Lock wait time
            /// <summary>
            /// Group five starts at 960 = 792 + 168.
            /// </summary>
            public static FieldInfo smf2agma = new FieldInfo(960, 4); // 960
            public static FieldInfo smf2agmb = new FieldInfo(964, 4); // 964
            public static FieldInfo smf2agmc = new FieldInfo(968, 4); // 968
            public static FieldInfo smf2agmd = new FieldInfo(972, 4); // 972
            public static FieldInfo smf2agme = new FieldInfo(976, 4); // 976
            public static FieldInfo smf2agmf = new FieldInfo(980, 4); // 980
            public static FieldInfo smf2agmg = new FieldInfo(984, 4); // 984
            public static FieldInfo smf2agmh = new FieldInfo(988, 4); // 988
            public static FieldInfo smf2agmi = new FieldInfo(992, 4); // 992
            public static FieldInfo smf2agmj = new FieldInfo(996, 4); // 996
            public static FieldInfo smf2agmk = new FieldInfo(1000, 4); // 1000
            public static FieldInfo smf2agml = new FieldInfo(1004, 4); // 1004
            public static FieldInfo smf2agmm = new FieldInfo(1008, 4); // 1008
            public static FieldInfo smf2agmn = new FieldInfo(1012, 4); // 1012
            public static FieldInfo smf2agmo = new FieldInfo(1016, 4); // 1016
            public static FieldInfo smf2agmp = new FieldInfo(1020, 4); // 1020
            public static FieldInfo smf2agmq = new FieldInfo(1024, 8); // 1024
            public static FieldInfo smf2agmr = new FieldInfo(1032, 4); // 1032
            public static FieldInfo smf2agms = new FieldInfo(1036, 4); // 1036
            public static FieldInfo smf2agmt = new FieldInfo(1040, 8); // 1040
            public static FieldInfo smf2agmu = new FieldInfo(1048, 8); // 1048
            public static FieldInfo smf2agmw = new FieldInfo(1072, 8); // 1072  CF microseconds
            public static FieldInfo smf2agmx = new FieldInfo(1080, 4); // 1080  Interval processor wait time
            public static FieldInfo smf2agmy = new FieldInfo(1084, 4); // 1084  Lock wait time
            /// <summary>
            /// Group six starts at 1128 = 960 + 168. Its last field, at 1252, is four bytes, so the
            /// group's mapped data ends at 1256.
            /// </summary>
            public static FieldInfo smf2agna = new FieldInfo(1128, 4); // 1128
            public static FieldInfo smf2agnb = new FieldInfo(1132, 4); // 1132
            public static FieldInfo smf2agnc = new FieldInfo(1136, 4); // 1136
            public static FieldInfo smf2agnd = new FieldInfo(1140, 4); // 1140
            public static FieldInfo smf2agne = new FieldInfo(1144, 4); // 1144
            public static FieldInfo smf2agnf = new FieldInfo(1148, 4); // 1148
            public static FieldInfo smf2agng = new FieldInfo(1152, 4); // 1152
            public static FieldInfo smf2agnh = new FieldInfo(1156, 4); // 1156
            public static FieldInfo smf2agni = new FieldInfo(1160, 4); // 1160
            public static FieldInfo smf2agnj = new FieldInfo(1164, 4); // 1164
            public static FieldInfo smf2agnk = new FieldInfo(1168, 4); // 1168
            public static FieldInfo smf2agnl = new FieldInfo(1172, 4); // 1172
            public static FieldInfo smf2agnm = new FieldInfo(1176, 4); // 1176
            public static FieldInfo smf2agnn = new FieldInfo(1180, 4); // 1180
            public static FieldInfo smf2agno = new FieldInfo(1184, 4); // 1184
            public static FieldInfo smf2agnp = new FieldInfo(1188, 4); // 1188
            public static FieldInfo smf2agnq = new FieldInfo(1192, 8); // 1192
            public static FieldInfo smf2agnr = new FieldInfo(1200, 4); // 1200
            public static FieldInfo smf2agns = new FieldInfo(1204, 4); // 1204
            public static FieldInfo smf2agnt = new FieldInfo(1208, 8); // 1208
            public static FieldInfo smf2agnu = new FieldInfo(1216, 8); // 1216
            public static FieldInfo smf2agnw = new FieldInfo(1240, 8); // 1240  CF microseconds
            public static FieldInfo smf2agnx = new FieldInfo(1248, 4); // 1248  Interval processor wait time
            public static FieldInfo smf2agny = new FieldInfo(1252, 4); // 1252  Lock wait time
            /// <summary>
            /// 1296 = 1128 + 168 is where a seventh group would start, but the layout changes here
            /// to a continuous run of forty 4-byte fields from 1296 through 1452 with no gaps.
            /// </summary>
            public static FieldInfo smf2agqa = new FieldInfo(1296, 4); // 1296
            public static FieldInfo smf2agqb = new FieldInfo(1300, 4); // 1300
            public static FieldInfo smf2agqc = new FieldInfo(1304, 4); // 1304
            public static FieldInfo smf2agqd = new FieldInfo(1308, 4); // 1308
            public static FieldInfo smf2agqe = new FieldInfo(1312, 4); // 1312
            public static FieldInfo smf2agqf = new FieldInfo(1316, 4); // 1316
            /// <summary>
            /// The smf42g-prefixed entries are interleaved with the smf2ag ones at consecutive
            /// offsets, so the run keeps no name order. Insert any new entry by offset.
            /// </summary>
            public static FieldInfo smf42gvaa = new FieldInfo(1320, 4); // 1320
            public static FieldInfo smf42gvba = new FieldInfo(1324, 4); // 1324
            public static FieldInfo smf2agqh = new FieldInfo(1328, 4); // 1328
            public static FieldInfo smf2agqi = new FieldInfo(1332, 4); // 1332
            public static FieldInfo smf2agqj = new FieldInfo(1336, 4); // 1336
            public static FieldInfo smf2agqk = new FieldInfo(1340, 4); // 1340
            public static FieldInfo smf2agql = new FieldInfo(1344, 4); // 1344
            public static FieldInfo smf2agqm = new FieldInfo(1348, 4); // 1348
            public static FieldInfo smf2agqn = new FieldInfo(1352, 4); // 1352
            public static FieldInfo smf2agqo = new FieldInfo(1356, 4); // 1356
            public static FieldInfo smf2agqp = new FieldInfo(1360, 4); // 1360
            public static FieldInfo smf2agqq = new FieldInfo(1364, 4); // 1364
            public static FieldInfo smf2agqr = new FieldInfo(1368, 4); // 1368
            public static FieldInfo smf2agqs = new FieldInfo(1372, 4); // 1372
            public static FieldInfo smf2agqt = new FieldInfo(1376, 4); // 1376
            public static FieldInfo smf2agqu = new FieldInfo(1380, 4); // 1380
            public static FieldInfo smf2agqv = new FieldInfo(1384, 4); // 1384
            public static FieldInfo smf2agqw = new FieldInfo(1388, 4); // 1388
            public static FieldInfo smf42gvda = new FieldInfo(1392, 4); // 1392
            public static FieldInfo smf42gvea = new FieldInfo(1396, 4); // 1396
            public static FieldInfo smf42gvfa = new FieldInfo(1400, 4); // 1400
            public static FieldInfo smf42gvga = new FieldInfo(1404, 4); // 1404
            public static FieldInfo smf42gtha = new FieldInfo(1408, 4); // 1408
            public static FieldInfo smf42gtia = new FieldInfo(1412, 4); // 1412
            public static FieldInfo smf42gtja = new FieldInfo(1416, 4); // 1416
            public static FieldInfo smf42gtka = new FieldInfo(1420, 4); // 1420
            /// <summary>
            /// The smf2agr entries continue at 1424–1452 with no gap in offsets, even though the
            /// names skip from smf2agrp to smf2agrr.
            /// </summary>
            public static FieldInfo smf2agrl = new FieldInfo(1424, 4); // 1424
            public static FieldInfo smf2agrm = new FieldInfo(1428, 4); // 1428
            public static FieldInfo smf2agrn = new FieldInfo(1432, 4); // 1432
            public static FieldInfo smf2agro = new FieldInfo(1436, 4); // 1436
            public static FieldInfo smf2agrp = new FieldInfo(1440, 4); // 1440
            public static FieldInfo smf2agrr = new FieldInfo(1444, 4); // 1444
            public static FieldInfo smf2agrs = new FieldInfo(1448, 4); // 1448
            public static FieldInfo smf2agrt = new FieldInfo(1452, 4); // 1452
            /// <summary>
            /// 1452 + 4 = 1456, so bytes 1456–1467 have no entry before this field.
            /// </summary>
            public static FieldInfo smf2agru = new FieldInfo(1468, 4); // 1468
            /// <summary>
            /// Eight bytes at 1472 that overlap the two 4-byte entries after it. The same bytes are
            /// mapped both as one field and as two.
            /// </summary>
            public static FieldInfo smf2agy2 = new FieldInfo(1472, 8); // 1472
            public static FieldInfo smf42gtaa = new FieldInfo(1472, 4); // 1472  overlaps smf2agy2
            public static FieldInfo smf42gtba = new FieldInfo(1476, 4); // 1476  overlaps smf2agy2
            /// <summary>
            /// 1488 + 16 = 1504, which equals SMF2A0GB_LEN, so this is the last mapped byte range
            /// of the section.
            /// </summary>
            public static FieldInfo smf2agbq = new FieldInfo(1488, 16); // 1488
        }

        /// <summary>
        /// Selects the highest bit of the 32-bit smf2agbi value. For example, a value of 0xC0000000
        /// has both this bit and the SMF2AGBI1 bit set, while 0x40000000 has only the SMF2AGBI1
        /// bit.
        /// </summary>
        public const uint SMF2AGBI0 = 0x80000000;
        /// <summary>
        /// Selects the second-highest bit of smf2agbi and is used by the smf2agbi1 getter.
        /// </summary>
        public const uint SMF2AGBI1 = 0x40000000;
        /// <summary>
        /// 168 is also the distance between the six repeated groups of getters, for example 456 −
        /// 288.
        /// </summary>
        public const uint SMF2AG1C_LEN = 168; // 168 = 21 * 8
        public const uint SMF2AG1D_LEN = 168;
        /// <summary>
        /// 336 is twice 168.
        /// </summary>
        public const uint SMF2AG1B_LEN = 336; // 336 = 42 * 8
        public const uint SMF2AG1F_LEN = 168;
        public const uint SMF2AG1G_LEN = 168;
        public const uint SMF2AG1H_LEN = 168;
        public const uint SMF2AG1I_LEN = 168;
        /// <summary>
        /// 672 is four times 168.
        /// </summary>
        public const uint SMF2AG1E_LEN = 672;

        // above the bar Structure table sections - not mapped
        public const uint SMF2AGX6_LEN = 128;
        /// <summary>
        /// These lengths, like the ones above, are plain constants; no getter in this class reads
        /// them.
        /// </summary>
        public const uint SMF2AFX8_LEN = 64;
        /// <summary>
        /// 1504 is the end of the last mapped field, smf2agbq (1488 + 16).
        /// </summary>
        public const uint SMF2A0GB_LEN = 1504;


        /// <summary>
        /// The constructor is private, so the create factory below is the way to build an instance
        /// from outside the class. Data, offset and length go straight to the SmfData base, and
        /// every getter then indexes this.data with offsets that start at 0 for this section.
        /// </summary>
        private DatasetCfSysSummaryAboveBar(Byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }


        /// <summary>
        /// The first of several triples that read the same bytes three ways: a Duration from
        /// Binary4_Seconds, that Duration in seconds, and the raw unsigned word. All three read
        /// bytes 0–3.
        /// </summary>
        public Duration? smf2agba { get { return Binary4_Seconds(this.data, 0); } }
        /// <summary>
        /// Converts the Duration from smf2agba to seconds, so bytes 0–3 are read again on each
        /// access.
        /// </summary>
        public double? smf2agbaSeconds { get { return ToSeconds(smf2agba); } }
        /// <summary>
        /// The undecoded 32-bit value, for callers that need the count exactly as stored.
        /// </summary>
        public uint? smf2agbaRawValue { get { return ConvertUnsignedBinary4(this.data, 0); } }

        /// <summary>
        /// A 44-byte text field passed to ConvertEbcdic with offset and length written inline
        /// rather than taken from Field.
        /// </summary>
        public String smf2agbb { get { return ConvertEbcdic(this.data, 16, 44); } }

        public String smf2agbc { get { return ConvertEbcdic(this.data, 64, 44); } }

        /// <summary>
        /// A two-byte unsigned value fits in Int32, with a range of 0 to 65535. It is also the
        /// length that the smf2agbe getter uses.
        /// </summary>
        public Int32? smf2agbd { get { return ConvertUnsignedBinary2(this.data, 112); } }


        /// <summary>
        /// A variable-length text field at 114 whose byte count is the value of smf2agbd. It
        /// returns null when that count is null or when the array is too short to hold the whole
        /// area.
        /// </summary>
        public String smf2agbe
        {
            get
            {
                // The length test runs first, with a null count treated as 0, and the null test
                // then rejects the null case. For example, a count of 20 needs data.Length ≥ 134.
                // The count is only compared with the whole array, not with the next field at 144.
                if (this.data.Length >=
                        114 + (smf2agbd ?? 0)
                        && (smf2agbd != null))
                {
                    // Reads smf2agbd bytes from 114. smf2agbd is re-read from the buffer here, so
                    // each access to this property decodes the length field up to three times.
                    return ConvertEbcdic(this.data,
                            114, // OFFSET
                            smf2agbd
                            );
                }
                else
                {
                    // For example, data.Length of 120 with a count of 20 gives 134 > 120, so the
                    // getter returns null instead of reading past the array.
                    return null;
                }
            }

        }

        /// <summary>
        /// The length field for the variable area at 146, read the same way as smf2agbd.
        /// </summary>
        public Int32? smf2aa08 { get { return ConvertUnsignedBinary2(this.data, 144); } }

        /// <summary>
        /// Same scheme as smf2agbe, but starting at 146 and sized by smf2aa08. It returns null when
        /// the count is null or does not fit in the array.
        /// </summary>
        public String smf2agbf
        {
            get
            {
                // For example, smf2aa08 = 32 needs data.Length ≥ 178, which is the offset of
                // smf2agbg.
                if (this.data.Length >= 146 + (smf2aa08 ?? 0)
                        && (smf2aa08 != null))
                {
                    return ConvertEbcdic(this.data,
                            146, // OFFSET
                            smf2aa08
                            );
                }
                else
                {
                    // Reached when smf2aa08 is null or when 146 plus its value exceeds
                    // data.Length.
                    return null;
                }
            }

        }

        /// <summary>
        /// A 30-byte area read as text, ending at 208, where smf2agbh begins.
        /// </summary>
        public String smf2agbg { get { return ConvertEbcdic(this.data, 178, 30); } }

        /// <summary>
        /// Eight bytes read as text, ending at 216.
        /// </summary>
        public String smf2agbh { get { return ConvertEbcdic(this.data, 208, 8); } }

        /// <summary>
        /// The raw 32-bit word that both flag getters below test with their masks.
        /// </summary>
        public UInt32? smf2agbi { get { return ConvertUnsignedBinary4(this.data, 224); } }

        /// <summary>
        /// Propagates null when smf2agbi is null. Otherwise it passes the decoded word and the
        /// top-bit mask to ConvertFlag. The cast to UInt32 is reached only after the null check.
        /// </summary>
        public Boolean? smf2agbi0 { get { return (smf2agbi != null) ? ConvertFlag(this.data, (UInt32)smf2agbi, SMF2AGBI0) : (Boolean?)null; } }
        /// <summary>
        /// Same as smf2agbi0, but with the second-highest-bit mask SMF2AGBI1.
        /// </summary>
        public Boolean? smf2agbi1 { get { return (smf2agbi != null) ? ConvertFlag(this.data, (UInt32)smf2agbi, SMF2AGBI1) : (Boolean?)null; } }

        /// <summary>
        /// Twelve bytes at 228 read as text, ending at 240, where the 4-byte weight fields start.
        /// </summary>
        public String smf2aa09 { get { return ConvertEbcdic(this.data, 228, 12); } }

        /// <summary>
        /// The three unsigned 32-bit values at 240, 244 and 248 are read independently, and no
        /// getter relates one to another.
        /// </summary>
        public UInt32? smf2agbk { get { return ConvertUnsignedBinary4(this.data, 240); } }

        public UInt32? smf2agbl { get { return ConvertUnsignedBinary4(this.data, 244); } }

        public UInt32? smf2agbm { get { return ConvertUnsignedBinary4(this.data, 248); } }

        /// <summary>
        /// Two-byte unsigned counts at 252 and 254, returned as Int32?.
        /// </summary>
        public Int32? smf2agz8 { get { return ConvertUnsignedBinary2(this.data, 252); } }

        public Int32? smf2agz9 { get { return ConvertUnsignedBinary2(this.data, 254); } }

        /// <summary>
        /// The 8-byte text fields at 256 and 264, followed by a 16-byte one at 272.
        /// </summary>
        public String smf2agbn { get { return ConvertEbcdic(this.data, 256, 8); } }

        public String smf2agbo { get { return ConvertEbcdic(this.data, 264, 8); } }

        public String smf2agbp { get { return ConvertEbcdic(this.data, 272, 16); } }

        /// <summary>
        /// The getters for group one start here. The group-one pattern repeats for five more
        /// groups, and each of their getters reads 168 bytes further on with the same converter.
        /// </summary>
        public UInt32? smf2agia { get { return ConvertUnsignedBinary4(this.data, 288); } }

        public UInt32? smf2agib { get { return ConvertUnsignedBinary4(this.data, 292); } }

        public UInt32? smf2agic { get { return ConvertUnsignedBinary4(this.data, 296); } }

        public UInt32? smf2agid { get { return ConvertUnsignedBinary4(this.data, 300); } }

        public UInt32? smf2agie { get { return ConvertUnsignedBinary4(this.data, 304); } }

        public UInt32? smf2agif { get { return ConvertUnsignedBinary4(this.data, 308); } }

        public UInt32? smf2agig { get { return ConvertUnsignedBinary4(this.data, 312); } }

        public UInt32? smf2agih { get { return ConvertUnsignedBinary4(this.data, 316); } }

        public UInt32? smf2agii { get { return ConvertUnsignedBinary4(this.data, 320); } }

        public UInt32? smf2agij { get { return ConvertUnsignedBinary4(this.data, 324); } }

        public UInt32? smf2agik { get { return ConvertUnsignedBinary4(this.data, 328); } }

        public UInt32? smf2agil { get { return ConvertUnsignedBinary4(this.data, 332); } }

        public UInt32? smf2agim { get { return ConvertUnsignedBinary4(this.data, 336); } }

        public UInt32? smf2agin { get { return ConvertUnsignedBinary4(this.data, 340); } }

        public UInt32? smf2agio { get { return ConvertUnsignedBinary4(this.data, 344); } }

        public UInt32? smf2agip { get { return ConvertUnsignedBinary4(this.data, 348); } }

        /// <summary>
        /// An 8-byte unsigned value. Each group has three of these at its relative offsets 64, 80
        /// and 88 (352, 368 and 376 here).
        /// </summary>
        public UInt64? smf2agiq { get { return ConvertUnsignedBinary8(this.data, 352); } }

        public UInt32? smf2agir { get { return ConvertUnsignedBinary4(this.data, 360); } }

        public UInt32? smf2agis { get { return ConvertUnsignedBinary4(this.data, 364); } }

        public UInt64? smf2agit { get { return ConvertUnsignedBinary8(this.data, 368); } }

        public UInt64? smf2agiu { get { return ConvertUnsignedBinary8(this.data, 376); } }

        /// <summary>
        /// The same three-way view as smf2agba, but over 8 bytes at 400 decoded by
        /// Binary8MSSeconds. The raw getter below reads the same 8 bytes.
        /// </summary>
        public Duration? smf2agiw { get { return Binary8MSSeconds(this.data, 400); } } // 400 // 8 byte microsecond count
        public double? smf2agiwSeconds { get { return ToSeconds(smf2agiw); } }
        public UInt64? smf2agiwRawValue { get { return ConvertUnsignedBinary8(this.data, 400); } }

        /// <summary>
        /// A 4-byte time decoded with Binary4MS at 408, with the seconds and raw views reading the
        /// same word.
        /// </summary>
        public Duration? smf2agix { get { return Binary4MS(this.data, 408); } } 
        public double? smf2agixSeconds { get { return ToSeconds(smf2agix); } }
        public UInt32? smf2agixRawValue { get { return ConvertUnsignedBinary4(this.data, 408); } }

        /// <summary>
        /// Same three-way view at 412, the last timing field of group one.
        /// </summary>
        public Duration? smf2agiy { get { return Binary4MS(this.data, 412); } } 
        public double? smf2agiySeconds { get { return ToSeconds(smf2agiy); } }
        public UInt32? smf2agiyRawValue { get { return ConvertUnsignedBinary4(this.data, 412); } }

        /// <summary>
        /// Group two getters, each 168 bytes after its group-one counterpart (456 = 288 + 168).
        /// </summary>
        public UInt32? smf2agja { get { return ConvertUnsignedBinary4(this.data, 456); } }

        public UInt32? smf2agjb { get { return ConvertUnsignedBinary4(this.data, 460); } }

        public UInt32? smf2agjc { get { return ConvertUnsignedBinary4(this.data, 464); } }

        public UInt32? smf2agjd { get { return ConvertUnsignedBinary4(this.data, 468); } }

        public UInt32? smf2agje { get { return ConvertUnsignedBinary4(this.data, 472); } }

        public UInt32? smf2agjf { get { return ConvertUnsignedBinary4(this.data, 476); } }

        public UInt32? smf2agjg { get { return ConvertUnsignedBinary4(this.data, 480); } }

        public UInt32? smf2agjh { get { return ConvertUnsignedBinary4(this.data, 484); } }

        public UInt32? smf2agji { get { return ConvertUnsignedBinary4(this.data, 488); } }

        public UInt32? smf2agjj { get { return ConvertUnsignedBinary4(this.data, 492); } }

        public UInt32? smf2agjk { get { return ConvertUnsignedBinary4(this.data, 496); } }

        public UInt32? smf2agjl { get { return ConvertUnsignedBinary4(this.data, 500); } }

        public UInt32? smf2agjm { get { return ConvertUnsignedBinary4(this.data, 504); } }

        public UInt32? smf2agjn { get { return ConvertUnsignedBinary4(this.data, 508); } }

        public UInt32? smf2agjo { get { return ConvertUnsignedBinary4(this.data, 512); } }

        public UInt32? smf2agjp { get { return ConvertUnsignedBinary4(this.data, 516); } }

        public UInt64? smf2agjq { get { return ConvertUnsignedBinary8(this.data, 520); } }

        public UInt32? smf2agjr { get { return ConvertUnsignedBinary4(this.data, 528); } }

        public UInt32? smf2agjs { get { return ConvertUnsignedBinary4(this.data, 532); } }

        public UInt64? smf2agjt { get { return ConvertUnsignedBinary8(this.data, 536); } }

        public UInt64? smf2agju { get { return ConvertUnsignedBinary8(this.data, 544); } }

        /// <summary>
        /// Group two's 8-byte time at 568 = 400 + 168, with the same Duration, seconds and raw
        /// triple.
        /// </summary>
        public Duration? smf2agjw { get { return Binary8MSSeconds(this.data, 568); } }
        public double? smf2agjwSeconds { get { return ToSeconds(smf2agjw); } }
        public UInt64? smf2agjwRawValue { get { return ConvertUnsignedBinary8(this.data, 568); } }

        /// <summary>
        /// Group two's 4-byte time at 576 = 408 + 168, decoded with Binary4MS.
        /// </summary>
        public Duration? smf2agjx { get { return Binary4MS(this.data, 576); } } 
        public double? smf2agjxSeconds { get { return ToSeconds(smf2agjx); } }
        public UInt32? smf2agjxRawValue { get { return ConvertUnsignedBinary4(this.data, 576); } }

        public Duration? smf2agjy { get { return Binary4MS(this.data, 580); } } 
        public double? smf2agjySeconds { get { return ToSeconds(smf2agjy); } }
        public UInt32? smf2agjyRawValue { get { return ConvertUnsignedBinary4(this.data, 580); } }

        /// <summary>
        /// Group three getters, starting at 624.
        /// </summary>
        public UInt32? smf2agka { get { return ConvertUnsignedBinary4(this.data, 624); } }

        public UInt32? smf2agkb { get { return ConvertUnsignedBinary4(this.data, 628); } }

        public UInt32? smf2agkc { get { return ConvertUnsignedBinary4(this.data, 632); } }

        public UInt32? smf2agkd { get { return ConvertUnsignedBinary4(this.data, 636); } }

        public UInt32? smf2agke { get { return ConvertUnsignedBinary4(this.data, 640); } }

        public UInt32? smf2agkf { get { return ConvertUnsignedBinary4(this.data, 644); } }

        public UInt32? smf2agkg { get { return ConvertUnsignedBinary4(this.data, 648); } }

        public UInt32? smf2agkh { get { return ConvertUnsignedBinary4(this.data, 652); } }

        public UInt32? smf2agki { get { return ConvertUnsignedBinary4(this.data, 656); } }

        public UInt32? smf2agkj { get { return ConvertUnsignedBinary4(this.data, 660); } }

        public UInt32? smf2agkk { get { return ConvertUnsignedBinary4(this.data, 664); } }

        public UInt32? smf2agkl { get { return ConvertUnsignedBinary4(this.data, 668); } }

        public UInt32? smf2agkm { get { return ConvertUnsignedBinary4(this.data, 672); } }

        public UInt32? smf2agkn { get { return ConvertUnsignedBinary4(this.data, 676); } }

        public UInt32? smf2agko { get { return ConvertUnsignedBinary4(this.data, 680); } }

        public UInt32? smf2agkp { get { return ConvertUnsignedBinary4(this.data, 684); } }

        public UInt64? smf2agkq { get { return ConvertUnsignedBinary8(this.data, 688); } }

        public UInt32? smf2agkr { get { return ConvertUnsignedBinary4(this.data, 696); } }

        public UInt32? smf2agks { get { return ConvertUnsignedBinary4(this.data, 700); } }

        public UInt64? smf2agkt { get { return ConvertUnsignedBinary8(this.data, 704); } }

        public UInt64? smf2agku { get { return ConvertUnsignedBinary8(this.data, 712); } }

        /// <summary>
        /// Group three's 8-byte time at 736, which is 568 + 168.
        /// </summary>
        public Duration? smf2agkw { get { return Binary8MSSeconds(this.data, 736); } }
        public double? smf2agkwSeconds { get { return ToSeconds(smf2agkw); } }
        public UInt64? smf2agkwRawValue { get { return ConvertUnsignedBinary8(this.data, 736); } }


        public Duration? smf2agkx { get { return Binary4MS(this.data, 744); } } 
        public double? smf2agkxSeconds { get { return ToSeconds(smf2agkx); } }
        public UInt32? smf2agkxRawValue { get { return ConvertUnsignedBinary4(this.data, 744); } }

        public Duration? smf2agky { get { return Binary4MS(this.data, 748); } } 
        public double? smf2agkySeconds { get { return ToSeconds(smf2agky); } }
        public UInt32? smf2agkyRawValue { get { return ConvertUnsignedBinary4(this.data, 748); } }

        /// <summary>
        /// Group four getters, starting at 792.
        /// </summary>
        public UInt32? smf2agla { get { return ConvertUnsignedBinary4(this.data, 792); } }

        public UInt32? smf2aglb { get { return ConvertUnsignedBinary4(this.data, 796); } }

        public UInt32? smf2aglc { get { return ConvertUnsignedBinary4(this.data, 800); } }

        public UInt32? smf2agld { get { return ConvertUnsignedBinary4(this.data, 804); } }

        public UInt32? smf2agle { get { return ConvertUnsignedBinary4(this.data, 808); } }

        public UInt32? smf2aglf { get { return ConvertUnsignedBinary4(this.data, 812); } }

        public UInt32? smf2aglg { get { return ConvertUnsignedBinary4(this.data, 816); } }

        public UInt32? smf2aglh { get { return ConvertUnsignedBinary4(this.data, 820); } }

        public UInt32? smf2agli { get { return ConvertUnsignedBinary4(this.data, 824); } }

        public UInt32? smf2aglj { get { return ConvertUnsignedBinary4(this.data, 828); } }

        public UInt32? smf2aglk { get { return ConvertUnsignedBinary4(this.data, 832); } }

        public UInt32? smf2agll { get { return ConvertUnsignedBinary4(this.data, 836); } }

        public UInt32? smf2aglm { get { return ConvertUnsignedBinary4(this.data, 840); } }

        public UInt32? smf2agln { get { return ConvertUnsignedBinary4(this.data, 844); } }

        public UInt32? smf2aglo { get { return ConvertUnsignedBinary4(this.data, 848); } }

        public UInt32? smf2aglp { get { return ConvertUnsignedBinary4(this.data, 852); } }

        public UInt64? smf2aglq { get { return ConvertUnsignedBinary8(this.data, 856); } }

        public UInt32? smf2aglr { get { return ConvertUnsignedBinary4(this.data, 864); } }

        public UInt32? smf2agls { get { return ConvertUnsignedBinary4(this.data, 868); } }

        public UInt64? smf2aglt { get { return ConvertUnsignedBinary8(this.data, 872); } }

        public UInt64? smf2aglu { get { return ConvertUnsignedBinary8(this.data, 880); } }

        /// <summary>
        /// Group four's 8-byte time at 904, which is 736 + 168.
        /// </summary>
        public Duration? smf2aglw { get { return Binary8MSSeconds(this.data, 904); } }
        public double? smf2aglwSeconds { get { return ToSeconds(smf2aglw); } }
        public UInt64? smf2aglwRawValue { get { return ConvertUnsignedBinary8(this.data, 904); } }


        public Duration? smf2aglx { get { return Binary4MS(this.data, 912); } } 
        public double? smf2aglxSeconds { get { return ToSeconds(smf2aglx); } }
        public UInt32? smf2aglxRawValue { get { return ConvertUnsignedBinary4(this.data, 912); } }

        public Duration? smf2agly { get { return Binary4MS(this.data, 916); } } 
        public double? smf2aglySeconds { get { return ToSeconds(smf2agly); } }
        public UInt32? smf2aglyRawValue { get { return ConvertUnsignedBinary4(this.data, 916); } }

        /// <summary>
        /// Group five getters, starting at 960.
        /// </summary>
        public UInt32? smf2agma { get { return ConvertUnsignedBinary4(this.data, 960); } }

        public UInt32? smf2agmb { get { return ConvertUnsignedBinary4(this.data, 964); } }

        public UInt32? smf2agmc { get { return ConvertUnsignedBinary4(this.data, 968); } }

        public UInt32? smf2agmd { get { return ConvertUnsignedBinary4(this.data, 972); } }

        public UInt32? smf2agme { get { return ConvertUnsignedBinary4(this.data, 976); } }

        public UInt32? smf2agmf { get { return ConvertUnsignedBinary4(this.data, 980); } }

        public UInt32? smf2agmg { get { return ConvertUnsignedBinary4(this.data, 984); } }

        public UInt32? smf2agmh { get { return ConvertUnsignedBinary4(this.data, 988); } }

        public UInt32? smf2agmi { get { return ConvertUnsignedBinary4(this.data, 992); } }

        public UInt32? smf2agmj { get { return ConvertUnsignedBinary4(this.data, 996); } }

        public UInt32? smf2agmk { get { return ConvertUnsignedBinary4(this.data, 1000); } }

        public UInt32? smf2agml { get { return ConvertUnsignedBinary4(this.data, 1004); } }

        public UInt32? smf2agmm { get { return ConvertUnsignedBinary4(this.data, 1008); } }

        public UInt32? smf2agmn { get { return ConvertUnsignedBinary4(this.data, 1012); } }

        public UInt32? smf2agmo { get { return ConvertUnsignedBinary4(this.data, 1016); } }

        public UInt32? smf2agmp { get { return ConvertUnsignedBinary4(this.data, 1020); } }

        public UInt64? smf2agmq { get { return ConvertUnsignedBinary8(this.data, 1024); } }

        public UInt32? smf2agmr { get { return ConvertUnsignedBinary4(this.data, 1032); } }

        public UInt32? smf2agms { get { return ConvertUnsignedBinary4(this.data, 1036); } }

        public UInt64? smf2agmt { get { return ConvertUnsignedBinary8(this.data, 1040); } }

        public UInt64? smf2agmu { get { return ConvertUnsignedBinary8(this.data, 1048); } }

        /// <summary>
        /// Group five's 8-byte time at 1072, which is 904 + 168.
        /// </summary>
        public Duration? smf2agmw { get { return Binary8MSSeconds(this.data, 1072); } }
        public double? smf2agmwSeconds { get { return ToSeconds(smf2agmw); } }
        public UInt64? smf2agmwRawValue { get { return ConvertUnsignedBinary8(this.data, 1072); } }

        public Duration? smf2agmx { get { return Binary4MS(this.data, 1080); } } 
        public double? smf2agmxSeconds { get { return ToSeconds(smf2agmx); } }
        public UInt32? smf2agmxRawValue { get { return ConvertUnsignedBinary4(this.data, 1080); } }

        public Duration? smf2agmy { get { return Binary4MS(this.data, 1084); } } 
        public double? smf2agmySeconds { get { return ToSeconds(smf2agmy); } }
        public UInt32? smf2agmyRawValue { get { return ConvertUnsignedBinary4(this.data, 1084); } }

        /// <summary>
        /// Group six getters, starting at 1128, the last of the repeated groups.
        /// </summary>
        public UInt32? smf2agna { get { return ConvertUnsignedBinary4(this.data, 1128); } }

        public UInt32? smf2agnb { get { return ConvertUnsignedBinary4(this.data, 1132); } }

        public UInt32? smf2agnc { get { return ConvertUnsignedBinary4(this.data, 1136); } }

        public UInt32? smf2agnd { get { return ConvertUnsignedBinary4(this.data, 1140); } }

        public UInt32? smf2agne { get { return ConvertUnsignedBinary4(this.data, 1144); } }

        public UInt32? smf2agnf { get { return ConvertUnsignedBinary4(this.data, 1148); } }

        public UInt32? smf2agng { get { return ConvertUnsignedBinary4(this.data, 1152); } }

        public UInt32? smf2agnh { get { return ConvertUnsignedBinary4(this.data, 1156); } }

        public UInt32? smf2agni { get { return ConvertUnsignedBinary4(this.data, 1160); } }

        public UInt32? smf2agnj { get { return ConvertUnsignedBinary4(this.data, 1164); } }

        public UInt32? smf2agnk { get { return ConvertUnsignedBinary4(this.data, 1168); } }

        public UInt32? smf2agnl { get { return ConvertUnsignedBinary4(this.data, 1172); } }

        public UInt32? smf2agnm { get { return ConvertUnsignedBinary4(this.data, 1176); } }

        public UInt32? smf2agnn { get { return ConvertUnsignedBinary4(this.data, 1180); } }

        public UInt32? smf2agno { get { return ConvertUnsignedBinary4(this.data, 1184); } }

        public UInt32? smf2agnp { get { return ConvertUnsignedBinary4(this.data, 1188); } }

        public UInt64? smf2agnq { get { return ConvertUnsignedBinary8(this.data, 1192); } }

        public UInt32? smf2agnr { get { return ConvertUnsignedBinary4(this.data, 1200); } }

        public UInt32? smf2agns { get { return ConvertUnsignedBinary4(this.data, 1204); } }

        public UInt64? smf2agnt { get { return ConvertUnsignedBinary8(this.data, 1208); } }

        public UInt64? smf2agnu { get { return ConvertUnsignedBinary8(this.data, 1216); } }

        /// <summary>
        /// Group six's 8-byte time at 1240, which is 1072 + 168. Its trio ends with the word at
        /// 1252.
        /// </summary>
        public Duration? smf2agnw { get { return Binary8MSSeconds(this.data, 1240); } }
        public double? smf2agnwSeconds { get { return ToSeconds(smf2agnw); } }
        public UInt64? smf2agnwRawValue { get { return ConvertUnsignedBinary8(this.data, 1240); } }
        
        public Duration? smf2agnx { get { return Binary4MS(this.data, 1248); } } 
        public double? smf2agnxSeconds { get { return ToSeconds(smf2agnx); } }
        public UInt32? smf2agnxRawValue { get { return ConvertUnsignedBinary4(this.data, 1248); } }

        public Duration? smf2agny { get { return Binary4MS(this.data, 1252); } } 
        public double? smf2agnySeconds { get { return ToSeconds(smf2agny); } }
        public UInt32? smf2agnyRawValue { get { return ConvertUnsignedBinary4(this.data, 1252); } }

        /// <summary>
        /// The 40-word counter run from 1296 to 1452. Each getter reads one unsigned 32-bit value
        /// at an offset 4 bytes after the previous one.
        /// </summary>
        public UInt32? smf2agqa { get { return ConvertUnsignedBinary4(this.data, 1296); } }

        public UInt32? smf2agqb { get { return ConvertUnsignedBinary4(this.data, 1300); } }

        public UInt32? smf2agqc { get { return ConvertUnsignedBinary4(this.data, 1304); } }

        public UInt32? smf2agqd { get { return ConvertUnsignedBinary4(this.data, 1308); } }

        public UInt32? smf2agqe { get { return ConvertUnsignedBinary4(this.data, 1312); } }

        public UInt32? smf2agqf { get { return ConvertUnsignedBinary4(this.data, 1316); } }

        /// <summary>
        /// The two smf42g words at 1320 and 1324 sit between smf2agqf and smf2agqh, matching their
        /// order in Field.
        /// </summary>
        public UInt32? smf42gvaa { get { return ConvertUnsignedBinary4(this.data, 1320); } }

        public UInt32? smf42gvba { get { return ConvertUnsignedBinary4(this.data, 1324); } }

        public UInt32? smf2agqh { get { return ConvertUnsignedBinary4(this.data, 1328); } }

        public UInt32? smf2agqi { get { return ConvertUnsignedBinary4(this.data, 1332); } }

        public UInt32? smf2agqj { get { return ConvertUnsignedBinary4(this.data, 1336); } }

        public UInt32? smf2agqk { get { return ConvertUnsignedBinary4(this.data, 1340); } }

        public UInt32? smf2agql { get { return ConvertUnsignedBinary4(this.data, 1344); } }

        public UInt32? smf2agqm { get { return ConvertUnsignedBinary4(this.data, 1348); } }

        public UInt32? smf2agqn { get { return ConvertUnsignedBinary4(this.data, 1352); } }

        public UInt32? smf2agqo { get { return ConvertUnsignedBinary4(this.data, 1356); } }

        public UInt32? smf2agqp { get { return ConvertUnsignedBinary4(this.data, 1360); } }

        public UInt32? smf2agqq { get { return ConvertUnsignedBinary4(this.data, 1364); } }

        public UInt32? smf2agqr { get { return ConvertUnsignedBinary4(this.data, 1368); } }

        public UInt32? smf2agqs { get { return ConvertUnsignedBinary4(this.data, 1372); } }

        public UInt32? smf2agqt { get { return ConvertUnsignedBinary4(this.data, 1376); } }

        public UInt32? smf2agqu { get { return ConvertUnsignedBinary4(this.data, 1380); } }

        public UInt32? smf2agqv { get { return ConvertUnsignedBinary4(this.data, 1384); } }

        public UInt32? smf2agqw { get { return ConvertUnsignedBinary4(this.data, 1388); } }

        /// <summary>
        /// Four more smf42g words at 1392–1404 follow smf2agqw directly.
        /// </summary>
        public UInt32? smf42gvda { get { return ConvertUnsignedBinary4(this.data, 1392); } }

        public UInt32? smf42gvea { get { return ConvertUnsignedBinary4(this.data, 1396); } }

        public UInt32? smf42gvfa { get { return ConvertUnsignedBinary4(this.data, 1400); } }

        public UInt32? smf42gvga { get { return ConvertUnsignedBinary4(this.data, 1404); } }

        /// <summary>
        /// The smf42gt words at 1408–1420 come just before the smf2agr words that start at 1424.
        /// </summary>
        public UInt32? smf42gtha { get { return ConvertUnsignedBinary4(this.data, 1408); } }

        public UInt32? smf42gtia { get { return ConvertUnsignedBinary4(this.data, 1412); } }

        public UInt32? smf42gtja { get { return ConvertUnsignedBinary4(this.data, 1416); } }

        public UInt32? smf42gtka { get { return ConvertUnsignedBinary4(this.data, 1420); } }

        /// <summary>
        /// The final eight words of the continuous run, from 1424 to 1452.
        /// </summary>
        public UInt32? smf2agrl { get { return ConvertUnsignedBinary4(this.data, 1424); } }

        public UInt32? smf2agrm { get { return ConvertUnsignedBinary4(this.data, 1428); } }

        public UInt32? smf2agrn { get { return ConvertUnsignedBinary4(this.data, 1432); } }

        public UInt32? smf2agro { get { return ConvertUnsignedBinary4(this.data, 1436); } }

        public UInt32? smf2agrp { get { return ConvertUnsignedBinary4(this.data, 1440); } }

        public UInt32? smf2agrr { get { return ConvertUnsignedBinary4(this.data, 1444); } }

        public UInt32? smf2agrs { get { return ConvertUnsignedBinary4(this.data, 1448); } }

        public UInt32? smf2agrt { get { return ConvertUnsignedBinary4(this.data, 1452); } }

        /// <summary>
        /// Reads at 1468, skipping the unmapped bytes 1456–1467.
        /// </summary>
        public UInt32? smf2agru { get { return ConvertUnsignedBinary4(this.data, 1468); } }

        /// <summary>
        /// Bytes 1472–1479 read as 8 bytes of text. The two getters below read the same bytes as
        /// numbers.
        /// </summary>
        public String smf2agy2 { get { return ConvertEbcdic(this.data, 1472, 8); } }

        /// <summary>
        /// The first 4 bytes of the smf2agy2 area read as an unsigned word. Because every getter
        /// only reads this.data, the text and numeric views never affect each other.
        /// </summary>
        public UInt32? smf42gtaa { get { return ConvertUnsignedBinary4(this.data, 1472); } }

        /// <summary>
        /// The second 4 bytes of the smf2agy2 area, at 1476.
        /// </summary>
        public UInt32? smf42gtba { get { return ConvertUnsignedBinary4(this.data, 1476); } }

        /// <summary>
        /// The last field. It ends at 1504, the SMF2A0GB_LEN value.
        /// </summary>
        public String smf2agbq { get { return ConvertEbcdic(this.data, 1488, 16); } }


        /// <summary>
        /// Factory that wraps a section of Data starting at offset. It checks neither offset nor
        /// length itself; both go unchanged to the private constructor and from there to SmfData.
        /// </summary>
        public static DatasetCfSysSummaryAboveBar create(Byte[] Data, int offset, int length)
        {
            return new DatasetCfSysSummaryAboveBar(Data, offset, length);
        }

    }
}
