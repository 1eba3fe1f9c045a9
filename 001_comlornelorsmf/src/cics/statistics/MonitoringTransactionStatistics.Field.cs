/*
 * Describes the record's layout as a table of named FieldInfo entries, each built from two
 * integers that read as a start position and a width. From tmrtrid onward, each entry starts
 * exactly where the one before it ends, so its first argument equals the previous first argument
 * plus the previous second. The nested Field class holds only static entries, created once and
 * shared by every MonitoringTransactionStatistics object and by any code in the assembly that
 * names them. Nothing here reads a record; the table only records where each named value lies,
 * from 0 up to 3632, with nothing declared for positions 5 through 7.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Class to represent a CICS SMF 110 subtype 1 monitoring record.  
    /// </summary>
    public partial class MonitoringTransactionStatistics : SmfData
    {
        /// <summary>
        /// Internal and static, so any code in the assembly can reach the entries as Field.name,
        /// including the other partial parts of the enclosing class, and no Field object is ever
        /// built. The class has no static constructor, so the initializers below run once, at some
        /// point before the first entry is read, and every record object then sees the same
        /// FieldInfo instances. Reordering these declarations would not move any field, because
        /// each position is written out as a literal rather than computed from its neighbour.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The table starts at position 0 with a two-wide entry, so the next one begins at 0 +
            /// 2 = 2.
            /// </summary>
            public static FieldInfo mntlen = new FieldInfo(0, 2);
            /// <summary>
            /// This entry ends at 2 + 2 = 4, where the single-wide mntdvers begins.
            /// </summary>
            public static FieldInfo mntid = new FieldInfo(2, 2);
            /// <summary>
            /// This entry ends at 4 + 1 = 5, but the next starts at 8, so positions 5, 6 and 7
            /// belong to no entry. An entry placed there must fit in those three positions, or it
            /// would overlap tmrtrid.
            /// </summary>
            public static FieldInfo mntdvers = new FieldInfo(4, 1);

            /// <summary>
            /// From here to the last entry the layout has no gaps: 8 + 4 = 12 for tmrteid, 12 + 4 =
            /// 16 for tmrusid, and 16 + 8 = 24 for tmrtrty. Because every position is a literal,
            /// widening any entry means adding the same amount to the first argument of every entry
            /// after it; otherwise the widened entry overlaps its neighbour.
            /// </summary>
            public static FieldInfo tmrtrid = new FieldInfo(8, 4);
            public static FieldInfo tmrteid = new FieldInfo(12, 4);
            public static FieldInfo tmrusid = new FieldInfo(16, 8);
            public static FieldInfo tmrtrty = new FieldInfo(24, 4);
            /// <summary>
            /// Two eight-wide entries in a row: 28 + 8 = 36 and 36 + 8 = 44.
            /// </summary>
            public static FieldInfo tmrattt = new FieldInfo(28, 8);
            public static FieldInfo tmrdett = new FieldInfo(36, 8);
            public static FieldInfo tmrtrsn = new FieldInfo(44, 4);
            public static FieldInfo tmrtpri = new FieldInfo(48, 4);
            /// <summary>
            /// Three eight-wide entries: 52 + 8 = 60, 60 + 8 = 68 and 68 + 8 = 76.
            /// </summary>
            public static FieldInfo tmrtclsn = new FieldInfo(52, 8);
            public static FieldInfo tmrlunm = new FieldInfo(60, 8);
            public static FieldInfo tmrpgnm = new FieldInfo(68, 8);
            /// <summary>
            /// This is the only 20-wide entry; 76 + 20 = 96 gives the start of tmrnetsx.
            /// </summary>
            public static FieldInfo tmrnetpx = new FieldInfo(76, 20);
            public static FieldInfo tmrnetsx = new FieldInfo(96, 8);
            /// <summary>
            /// 104 + 4 = 108 and 108 + 4 = 112, then three eight-wide entries at 112, 120 and 128
            /// reach 136.
            /// </summary>
            public static FieldInfo tmrrsys = new FieldInfo(104, 4);
            public static FieldInfo tmrprcnt = new FieldInfo(108, 4);
            public static FieldInfo tmrrmuow = new FieldInfo(112, 8);
            public static FieldInfo tmrsrvcl = new FieldInfo(120, 8);
            public static FieldInfo tmrrptcl = new FieldInfo(128, 8);
            /// <summary>
            /// 136 + 4 = 140 opens a block of twelve one-wide entries, tmrtrfl1 through tmrdvtcd,
            /// at 140 through 151, each starting one past the last.
            /// </summary>
            public static FieldInfo tmrfcty = new FieldInfo(136, 4);
            public static FieldInfo tmrtrfl1 = new FieldInfo(140, 1);
            public static FieldInfo tmrtrfl2 = new FieldInfo(141, 1);
            public static FieldInfo tmrtrfl3 = new FieldInfo(142, 1);
            public static FieldInfo tmrtrfl4 = new FieldInfo(143, 1);
            public static FieldInfo tmrtrfl5 = new FieldInfo(144, 1);
            public static FieldInfo tmrtrfl6 = new FieldInfo(145, 1);
            public static FieldInfo tmrtrfl7 = new FieldInfo(146, 1);
            public static FieldInfo tmrtrfl8 = new FieldInfo(147, 1);
            public static FieldInfo tmrnatur = new FieldInfo(148, 1);
            public static FieldInfo tmrsesst = new FieldInfo(149, 1);
            public static FieldInfo tmracmth = new FieldInfo(150, 1);
            public static FieldInfo tmrdvtcd = new FieldInfo(151, 1);
            /// <summary>
            /// After the twelve single positions, 151 + 1 = 152 returns to four-wide entries at 152
            /// and 156, ending at 160.
            /// </summary>
            public static FieldInfo tmrtecnm = new FieldInfo(152, 4);
            public static FieldInfo tmrbtrid = new FieldInfo(156, 4);
            /// <summary>
            /// 160 + 16 = 176.
            /// </summary>
            public static FieldInfo tmrurid = new FieldInfo(160, 16);
            /// <summary>
            /// This is the only 36-wide entry; 176 + 36 = 212.
            /// </summary>
            public static FieldInfo tmrpname = new FieldInfo(176, 36);
            public static FieldInfo tmrptype = new FieldInfo(212, 8);
            /// <summary>
            /// Two 52-wide entries back to back: 220 + 52 = 272 and 272 + 52 = 324.
            /// </summary>
            public static FieldInfo tmrprcid = new FieldInfo(220, 52);
            public static FieldInfo tmractid = new FieldInfo(272, 52);
            public static FieldInfo tmractnm = new FieldInfo(324, 16);
            /// <summary>
            /// 340 + 40 = 380; tmrocipa further down has the same width.
            /// </summary>
            public static FieldInfo tmrcipad = new FieldInfo(340, 40);
            /// <summary>
            /// 380 + 28 = 408.
            /// </summary>
            public static FieldInfo tmrtgpid = new FieldInfo(380, 28);
            /// <summary>
            /// Three eight-wide entries at 408, 416 and 424 end at 432, where a four-wide entry
            /// runs to 436.
            /// </summary>
            public static FieldInfo tmrnetid = new FieldInfo(408, 8);
            public static FieldInfo tmrrlunm = new FieldInfo(416, 8);
            public static FieldInfo tmrtcpsv = new FieldInfo(424, 8);
            public static FieldInfo tmrportn = new FieldInfo(432, 4);
            /// <summary>
            /// This is the widest entry in the table: 436 + 128 = 564.
            /// </summary>
            public static FieldInfo tmrotsid = new FieldInfo(436, 128);
            public static FieldInfo tmrcipor = new FieldInfo(564, 4);
            /// <summary>
            /// Four eight-wide entries at 568, 576, 584 and 592 are followed by two four-wide
            /// entries at 600 and 604. An eight-wide entry then starts at 608 and ends at 616.
            /// </summary>
            public static FieldInfo tmriscnm = new FieldInfo(568, 8);
            public static FieldInfo tmronwid = new FieldInfo(576, 8);
            public static FieldInfo tmroapid = new FieldInfo(584, 8);
            public static FieldInfo tmroattt = new FieldInfo(592, 8);
            public static FieldInfo tmrotrsn = new FieldInfo(600, 4);
            public static FieldInfo tmrotrid = new FieldInfo(604, 4);
            public static FieldInfo tmrousid = new FieldInfo(608, 8);
            /// <summary>
            /// 616 + 64 = 680.
            /// </summary>
            public static FieldInfo tmrousrc = new FieldInfo(616, 64);
            public static FieldInfo tmrotcps = new FieldInfo(680, 8);
            public static FieldInfo tmroprtn = new FieldInfo(688, 4);
            /// <summary>
            /// Same width as tmrcipad: 692 + 40 = 732.
            /// </summary>
            public static FieldInfo tmrocipa = new FieldInfo(692, 40);
            public static FieldInfo tmrocpno = new FieldInfo(732, 4);
            /// <summary>
            /// Five eight-wide entries, from 736 to 768, end at 776.
            /// </summary>
            public static FieldInfo tmrotrfg = new FieldInfo(736, 8);
            public static FieldInfo tmrofcty = new FieldInfo(744, 8);
            public static FieldInfo tmrurimn = new FieldInfo(752, 8);
            public static FieldInfo tmrpipln = new FieldInfo(760, 8);
            public static FieldInfo tmratmsn = new FieldInfo(768, 8);
            /// <summary>
            /// 776 + 32 = 808, 808 + 64 = 872 and 872 + 32 = 904; the widths 32, 64 and 32 fill
            /// exactly 128 positions.
            /// </summary>
            public static FieldInfo tmrwsvcn = new FieldInfo(776, 32);
            public static FieldInfo tmrwsopn = new FieldInfo(808, 64);
            public static FieldInfo tmrnjapn = new FieldInfo(872, 32);
            public static FieldInfo tmrwpbmn = new FieldInfo(904, 8);
            /// <summary>
            /// Three eight-wide entries at 912, 920 and 928 are followed by three four-wide entries
            /// at 936, 940 and 944, ending at 948.
            /// </summary>
            public static FieldInfo tmrphnwd = new FieldInfo(912, 8);
            public static FieldInfo tmrphapl = new FieldInfo(920, 8);
            public static FieldInfo tmrphatt = new FieldInfo(928, 8);
            public static FieldInfo tmrphtsn = new FieldInfo(936, 4);
            public static FieldInfo tmrphtid = new FieldInfo(940, 4);
            public static FieldInfo tmrphcnt = new FieldInfo(944, 4);
            /// <summary>
            /// Four 64-wide entries in a row sit at 948, 1012, 1076 and 1140; 948 + 4 × 64 = 1204
            /// is where tmrsoflg starts.
            /// </summary>
            public static FieldInfo tmradpid = new FieldInfo(948, 64);
            public static FieldInfo tmradpd1 = new FieldInfo(1012, 64);
            public static FieldInfo tmradpd2 = new FieldInfo(1076, 64);
            public static FieldInfo tmradpd3 = new FieldInfo(1140, 64);
            /// <summary>
            /// Widths 4, 8, 4, 4 and 4 take 1204 to 1228: 1204 + 4 = 1208, + 8 = 1216, + 4 = 1220,
            /// + 4 = 1224, + 4 = 1228.
            /// </summary>
            public static FieldInfo tmrsoflg = new FieldInfo(1204, 4);
            public static FieldInfo tmrsotlv = new FieldInfo(1208, 8);
            public static FieldInfo tmrsocph = new FieldInfo(1216, 4);
            public static FieldInfo tmrsocnm = new FieldInfo(1220, 4);
            public static FieldInfo tmrcectp = new FieldInfo(1224, 4);
            /// <summary>
            /// 1228 + 16 = 1244, then 1244 + 8 = 1252, followed by two four-wide entries ending at
            /// 1260.
            /// </summary>
            public static FieldInfo tmrcecid = new FieldInfo(1228, 16);
            public static FieldInfo tmrlparn = new FieldInfo(1244, 8);
            public static FieldInfo tmrmtsks = new FieldInfo(1252, 4);
            public static FieldInfo tmrctsks = new FieldInfo(1256, 4);
            /// <summary>
            /// Two 64-wide entries: 1260 + 64 = 1324 and 1324 + 64 = 1388.
            /// </summary>
            public static FieldInfo tmrappln = new FieldInfo(1260, 64);
            public static FieldInfo tmrplatn = new FieldInfo(1324, 64);
            /// <summary>
            /// Three four-wide entries at 1388, 1392 and 1396 end at 1400, where a 64-wide entry
            /// runs to 1464.
            /// </summary>
            public static FieldInfo tmrmajvr = new FieldInfo(1388, 4);
            public static FieldInfo tmrminvr = new FieldInfo(1392, 4);
            public static FieldInfo tmrmicvr = new FieldInfo(1396, 4);
            public static FieldInfo tmropern = new FieldInfo(1400, 64);
            /// <summary>
            /// 1464 + 8 = 1472, then four four-wide entries at 1472 through 1484 end at 1488.
            /// </summary>
            public static FieldInfo tmrptatt = new FieldInfo(1464, 8);
            public static FieldInfo tmrpttsn = new FieldInfo(1472, 4);
            public static FieldInfo tmrpttid = new FieldInfo(1476, 4);
            public static FieldInfo tmrptcnt = new FieldInfo(1480, 4);
            public static FieldInfo tmrttsks = new FieldInfo(1484, 4);
            /// <summary>
            /// 1488 + 32 = 1520, then entries 16, 16 and 8 wide end at 1536, 1552 and 1560.
            /// </summary>
            public static FieldInfo tmreltid = new FieldInfo(1488, 32);
            public static FieldInfo tmrelpid = new FieldInfo(1520, 16);
            public static FieldInfo tmrelsid = new FieldInfo(1536, 16);
            public static FieldInfo tmrelmis = new FieldInfo(1552, 8);
            /// <summary>
            /// Twenty-five four-wide entries follow, tmrerror through tmrchwma, at 1560 + 4 × k for
            /// k from 0 to 24. The last starts at 1560 + 96 = 1656 and ends at 1660.
            /// </summary>
            public static FieldInfo tmrerror = new FieldInfo(1560, 4);
            public static FieldInfo tmrabcdo = new FieldInfo(1564, 4);
            public static FieldInfo tmrabcdc = new FieldInfo(1568, 4);
            public static FieldInfo tmrtype = new FieldInfo(1572, 4);
            public static FieldInfo tmrpinmc = new FieldInfo(1576, 4);
            public static FieldInfo tmrtci1c = new FieldInfo(1580, 4);
            public static FieldInfo tmrpoumc = new FieldInfo(1584, 4);
            public static FieldInfo tmrtco1c = new FieldInfo(1588, 4);
            public static FieldInfo tmrsinmc = new FieldInfo(1592, 4);
            public static FieldInfo tmrtci2c = new FieldInfo(1596, 4);
            public static FieldInfo tmrsoumc = new FieldInfo(1600, 4);
            public static FieldInfo tmrtco2c = new FieldInfo(1604, 4);
            /// <summary>
            /// Within that run, tmr62imc is k = 12: 1560 + 48 = 1608.
            /// </summary>
            public static FieldInfo tmr62imc = new FieldInfo(1608, 4);
            public static FieldInfo tmr62ich = new FieldInfo(1612, 4);
            public static FieldInfo tmr62omc = new FieldInfo(1616, 4);
            public static FieldInfo tmr62och = new FieldInfo(1620, 4);
            public static FieldInfo tmrtac = new FieldInfo(1624, 4);
            public static FieldInfo tmrscugb = new FieldInfo(1628, 4);
            public static FieldInfo tmrscuga = new FieldInfo(1632, 4);
            public static FieldInfo tmrsccgb = new FieldInfo(1636, 4);
            public static FieldInfo tmrsccga = new FieldInfo(1640, 4);
            public static FieldInfo tmrushwb = new FieldInfo(1644, 4);
            public static FieldInfo tmrushwa = new FieldInfo(1648, 4);
            public static FieldInfo tmrchwmb = new FieldInfo(1652, 4);
            public static FieldInfo tmrchwma = new FieldInfo(1656, 4);
            /// <summary>
            /// Four eight-wide entries at 1660, 1668, 1676 and 1684 end at 1692.
            /// </summary>
            public static FieldInfo tmrutsob = new FieldInfo(1660, 8);
            public static FieldInfo tmrutsoa = new FieldInfo(1668, 8);
            public static FieldInfo tmrcoccb = new FieldInfo(1676, 8);
            public static FieldInfo tmrcocca = new FieldInfo(1684, 8);
            /// <summary>
            /// The longest uniform run starts here: 182 entries, each four wide, from tmrsc24s at
            /// 1692 to tmrxsnlf at 2416. Each entry in it sits at 1692 + 4 × k, with k its place
            /// counted from zero, so a position can be checked by subtraction: tmrpcuse at 1744
            /// gives (1744 − 1692) / 4 = 13. Inserting an entry inside this run shifts every later
            /// one by four, including the whole twelve-wide block that follows.
            /// </summary>
            public static FieldInfo tmrsc24s = new FieldInfo(1692, 4);
            public static FieldInfo tmrsc24g = new FieldInfo(1696, 4);
            public static FieldInfo tmrsc24f = new FieldInfo(1700, 4);
            public static FieldInfo tmrsc31s = new FieldInfo(1704, 4);
            public static FieldInfo tmrsc31g = new FieldInfo(1708, 4);
            public static FieldInfo tmrsc31f = new FieldInfo(1712, 4);
            public static FieldInfo tmrsccgg = new FieldInfo(1716, 4);
            public static FieldInfo tmrchwmg = new FieldInfo(1720, 4);
            public static FieldInfo tmrscugg = new FieldInfo(1724, 4);
            public static FieldInfo tmruhwmg = new FieldInfo(1728, 4);
            public static FieldInfo tmrsc64s = new FieldInfo(1732, 4);
            public static FieldInfo tmrsc64g = new FieldInfo(1736, 4);
            public static FieldInfo tmrsc64f = new FieldInfo(1740, 4);
            public static FieldInfo tmrpcuse = new FieldInfo(1744, 4);
            public static FieldInfo tmrpc31a = new FieldInfo(1748, 4);
            public static FieldInfo tmrpcusb = new FieldInfo(1752, 4);
            public static FieldInfo tmrpccah = new FieldInfo(1756, 4);
            public static FieldInfo tmrpccbh = new FieldInfo(1760, 4);
            public static FieldInfo tmrpcrah = new FieldInfo(1764, 4);
            public static FieldInfo tmrpcrbh = new FieldInfo(1768, 4);
            public static FieldInfo tmrpcsah = new FieldInfo(1772, 4);
            public static FieldInfo tmrpcsbh = new FieldInfo(1776, 4);
            /// <summary>
            /// (1780 − 1692) / 4 = 22, so this is the 23rd entry of the run.
            /// </summary>
            public static FieldInfo tmrfcgc = new FieldInfo(1780, 4);
            public static FieldInfo tmrfcpc = new FieldInfo(1784, 4);
            public static FieldInfo tmrfcbc = new FieldInfo(1788, 4);
            public static FieldInfo tmrfcac = new FieldInfo(1792, 4);
            public static FieldInfo tmrfcdc = new FieldInfo(1796, 4);
            public static FieldInfo tmrfctc = new FieldInfo(1800, 4);
            public static FieldInfo tmrfcamc = new FieldInfo(1804, 4);
            public static FieldInfo tmrtdgc = new FieldInfo(1808, 4);
            public static FieldInfo tmrtdpc = new FieldInfo(1812, 4);
            public static FieldInfo tmrtdrc = new FieldInfo(1816, 4);
            public static FieldInfo tmrtdtc = new FieldInfo(1820, 4);
            public static FieldInfo tmrtsgc = new FieldInfo(1824, 4);
            public static FieldInfo tmrtspac = new FieldInfo(1828, 4);
            public static FieldInfo tmrtspmc = new FieldInfo(1832, 4);
            public static FieldInfo tmrtsgsc = new FieldInfo(1836, 4);
            public static FieldInfo tmrtspsc = new FieldInfo(1840, 4);
            public static FieldInfo tmrtstc = new FieldInfo(1844, 4);
            public static FieldInfo tmrbmmc = new FieldInfo(1848, 4);
            public static FieldInfo tmrbmic = new FieldInfo(1852, 4);
            public static FieldInfo tmrbmoc = new FieldInfo(1856, 4);
            public static FieldInfo tmrbmtc = new FieldInfo(1860, 4);
            public static FieldInfo tmrpclic = new FieldInfo(1864, 4);
            public static FieldInfo tmrpcxc = new FieldInfo(1868, 4);
            public static FieldInfo tmrpcloc = new FieldInfo(1872, 4);
            public static FieldInfo tmrpcluc = new FieldInfo(1876, 4);
            public static FieldInfo tmrpcdpl = new FieldInfo(1880, 4);
            public static FieldInfo tmrpcdll = new FieldInfo(1884, 4);
            public static FieldInfo tmrpcdrl = new FieldInfo(1888, 4);
            public static FieldInfo tmrpclcc = new FieldInfo(1892, 4);
            public static FieldInfo tmrpcxcc = new FieldInfo(1896, 4);
            public static FieldInfo tmrpcdcc = new FieldInfo(1900, 4);
            public static FieldInfo tmrpcrcc = new FieldInfo(1904, 4);
            public static FieldInfo tmrpcrcl = new FieldInfo(1908, 4);
            public static FieldInfo tmrjnlct = new FieldInfo(1912, 4);
            public static FieldInfo tmrlgwct = new FieldInfo(1916, 4);
            public static FieldInfo tmricc = new FieldInfo(1920, 4);
            public static FieldInfo tmrictc = new FieldInfo(1924, 4);
            public static FieldInfo tmricscc = new FieldInfo(1928, 4);
            public static FieldInfo tmricscd = new FieldInfo(1932, 4);
            public static FieldInfo tmricsrc = new FieldInfo(1936, 4);
            public static FieldInfo tmricsrd = new FieldInfo(1940, 4);
            /// <summary>
            /// (1944 − 1692) / 4 = 63.
            /// </summary>
            public static FieldInfo tmrsppc = new FieldInfo(1944, 4);
            public static FieldInfo tmrcfact = new FieldInfo(1948, 4);
            public static FieldInfo tmrszact = new FieldInfo(1952, 4);
            public static FieldInfo tmrszrct = new FieldInfo(1956, 4);
            public static FieldInfo tmrszsct = new FieldInfo(1960, 4);
            public static FieldInfo tmrsztct = new FieldInfo(1964, 4);
            public static FieldInfo tmrszcot = new FieldInfo(1968, 4);
            public static FieldInfo tmrszcin = new FieldInfo(1972, 4);
            public static FieldInfo tmrszato = new FieldInfo(1976, 4);
            public static FieldInfo tmrszrto = new FieldInfo(1980, 4);
            public static FieldInfo tmrsztot = new FieldInfo(1984, 4);
            public static FieldInfo tmrbarsc = new FieldInfo(1988, 4);
            public static FieldInfo tmrbarac = new FieldInfo(1992, 4);
            public static FieldInfo tmrbalkc = new FieldInfo(1996, 4);
            public static FieldInfo tmrbadpc = new FieldInfo(2000, 4);
            public static FieldInfo tmrbadac = new FieldInfo(2004, 4);
            public static FieldInfo tmrbtpac = new FieldInfo(2008, 4);
            public static FieldInfo tmrbspac = new FieldInfo(2012, 4);
            public static FieldInfo tmrbrpac = new FieldInfo(2016, 4);
            public static FieldInfo tmrbdcpc = new FieldInfo(2020, 4);
            public static FieldInfo tmrbaapc = new FieldInfo(2024, 4);
            public static FieldInfo tmrbatpc = new FieldInfo(2028, 4);
            public static FieldInfo tmrbapdc = new FieldInfo(2032, 4);
            public static FieldInfo tmrbaadc = new FieldInfo(2036, 4);
            public static FieldInfo tmrbatcc = new FieldInfo(2040, 4);
            public static FieldInfo tmrbarec = new FieldInfo(2044, 4);
            public static FieldInfo tmrbadic = new FieldInfo(2048, 4);
            public static FieldInfo tmrbatac = new FieldInfo(2052, 4);
            public static FieldInfo tmrbatec = new FieldInfo(2056, 4);
            /// <summary>
            /// (2060 − 1692) / 4 = 92, so this entry is the 93rd of the run.
            /// </summary>
            public static FieldInfo tmrwbrct = new FieldInfo(2060, 4);
            public static FieldInfo tmrwbcin = new FieldInfo(2064, 4);
            public static FieldInfo tmrwbsct = new FieldInfo(2068, 4);
            public static FieldInfo tmrwbcot = new FieldInfo(2072, 4);
            public static FieldInfo tmrwbtc = new FieldInfo(2076, 4);
            public static FieldInfo tmrwbrpr = new FieldInfo(2080, 4);
            public static FieldInfo tmrwbrpw = new FieldInfo(2084, 4);
            public static FieldInfo tmrwberc = new FieldInfo(2088, 4);
            public static FieldInfo tmrwbbrc = new FieldInfo(2092, 4);
            public static FieldInfo tmrwbrrc = new FieldInfo(2096, 4);
            public static FieldInfo tmrwbwrc = new FieldInfo(2100, 4);
            public static FieldInfo tmrdhcrc = new FieldInfo(2104, 4);
            public static FieldInfo tmrdhinc = new FieldInfo(2108, 4);
            public static FieldInfo tmrdhstc = new FieldInfo(2112, 4);
            public static FieldInfo tmrdhrtc = new FieldInfo(2116, 4);
            public static FieldInfo tmrdhdlc = new FieldInfo(2120, 4);
            public static FieldInfo tmrdhtc = new FieldInfo(2124, 4);
            public static FieldInfo tmrdhtdl = new FieldInfo(2128, 4);
            public static FieldInfo tmrsoben = new FieldInfo(2132, 4);
            public static FieldInfo tmrsobde = new FieldInfo(2136, 4);
            public static FieldInfo tmrsoerc = new FieldInfo(2140, 4);
            public static FieldInfo tmrsocns = new FieldInfo(2144, 4);
            public static FieldInfo tmrsonhw = new FieldInfo(2148, 4);
            public static FieldInfo tmrsorct = new FieldInfo(2152, 4);
            public static FieldInfo tmrsocin = new FieldInfo(2156, 4);
            public static FieldInfo tmrsosct = new FieldInfo(2160, 4);
            public static FieldInfo tmrsocot = new FieldInfo(2164, 4);
            public static FieldInfo tmrsotc = new FieldInfo(2168, 4);
            public static FieldInfo tmrsoimc = new FieldInfo(2172, 4);
            public static FieldInfo tmrsoi1c = new FieldInfo(2176, 4);
            public static FieldInfo tmrsoomc = new FieldInfo(2180, 4);
            public static FieldInfo tmrsoo1c = new FieldInfo(2184, 4);
            public static FieldInfo tmrimsrc = new FieldInfo(2188, 4);
            public static FieldInfo tmrdb2rc = new FieldInfo(2192, 4);
            public static FieldInfo tmrwmqrc = new FieldInfo(2196, 4);
            public static FieldInfo tmrtcbac = new FieldInfo(2200, 4);
            public static FieldInfo tmrdsthw = new FieldInfo(2204, 4);
            public static FieldInfo tmrwbroc = new FieldInfo(2208, 4);
            public static FieldInfo tmrwbwoc = new FieldInfo(2212, 4);
            public static FieldInfo tmrwbirc = new FieldInfo(2216, 4);
            public static FieldInfo tmrwbi1c = new FieldInfo(2220, 4);
            public static FieldInfo tmrwbosc = new FieldInfo(2224, 4);
            public static FieldInfo tmrwbo1c = new FieldInfo(2228, 4);
            public static FieldInfo tmrwbprc = new FieldInfo(2232, 4);
            public static FieldInfo tmrwbboc = new FieldInfo(2236, 4);
            public static FieldInfo tmrwbiwc = new FieldInfo(2240, 4);
            public static FieldInfo tmrwbrdl = new FieldInfo(2244, 4);
            public static FieldInfo tmrwbwdl = new FieldInfo(2248, 4);
            /// <summary>
            /// (2252 − 1692) / 4 = 140.
            /// </summary>
            public static FieldInfo tmrpgctc = new FieldInfo(2252, 4);
            public static FieldInfo tmrpgbcc = new FieldInfo(2256, 4);
            public static FieldInfo tmrpggcc = new FieldInfo(2260, 4);
            public static FieldInfo tmrpgpcc = new FieldInfo(2264, 4);
            public static FieldInfo tmrpgmcc = new FieldInfo(2268, 4);
            public static FieldInfo tmrpggcl = new FieldInfo(2272, 4);
            public static FieldInfo tmrpgpcl = new FieldInfo(2276, 4);
            public static FieldInfo tmrpgccc = new FieldInfo(2280, 4);
            public static FieldInfo tmrpgcsh = new FieldInfo(2284, 4);
            public static FieldInfo tmrisact = new FieldInfo(2288, 4);
            public static FieldInfo tmreictc = new FieldInfo(2292, 4);
            public static FieldInfo tmrecsge = new FieldInfo(2296, 4);
            public static FieldInfo tmrecfoc = new FieldInfo(2300, 4);
            public static FieldInfo tmrecevc = new FieldInfo(2304, 4);
            public static FieldInfo tmrecsec = new FieldInfo(2308, 4);
            public static FieldInfo tmrtiatc = new FieldInfo(2312, 4);
            public static FieldInfo tmrtitc = new FieldInfo(2316, 4);
            public static FieldInfo tmrbfdgc = new FieldInfo(2320, 4);
            public static FieldInfo tmrbftc = new FieldInfo(2324, 4);
            public static FieldInfo tmrmltdl = new FieldInfo(2328, 4);
            public static FieldInfo tmrmlxtc = new FieldInfo(2332, 4);
            public static FieldInfo tmrwscbc = new FieldInfo(2336, 4);
            public static FieldInfo tmrwscgc = new FieldInfo(2340, 4);
            public static FieldInfo tmrwsepc = new FieldInfo(2344, 4);
            public static FieldInfo tmrwsatc = new FieldInfo(2348, 4);
            public static FieldInfo tmrwsfcc = new FieldInfo(2352, 4);
            public static FieldInfo tmrwsftc = new FieldInfo(2356, 4);
            public static FieldInfo tmrwssfc = new FieldInfo(2360, 4);
            public static FieldInfo tmrwsqbl = new FieldInfo(2364, 4);
            public static FieldInfo tmrwsrbl = new FieldInfo(2368, 4);
            public static FieldInfo tmrjsrql = new FieldInfo(2372, 4);
            public static FieldInfo tmrjsrpl = new FieldInfo(2376, 4);
            public static FieldInfo tmrmpptx = new FieldInfo(2380, 4);
            public static FieldInfo tmrncget = new FieldInfo(2384, 4);
            public static FieldInfo tmrastc = new FieldInfo(2388, 4);
            public static FieldInfo tmrasrnc = new FieldInfo(2392, 4);
            public static FieldInfo tmrasftc = new FieldInfo(2396, 4);
            public static FieldInfo tmrasfrc = new FieldInfo(2400, 4);
            public static FieldInfo tmrmpsre = new FieldInfo(2404, 4);
            public static FieldInfo tmrmpsra = new FieldInfo(2408, 4);
            public static FieldInfo tmrxsnla = new FieldInfo(2412, 4);
            /// <summary>
            /// This is the last four-wide entry: (2416 − 1692) / 4 = 181, so k runs from 0 to 181,
            /// and the entry ends at 2420.
            /// </summary>
            public static FieldInfo tmrxsnlf = new FieldInfo(2416, 4);
            /// <summary>
            /// From here, all 101 remaining entries are twelve wide, at 2420 + 12 × k for k from 0
            /// to 100. tmrdist is k = 0, and tmrcput at 2432 is k = 1.
            /// </summary>
            public static FieldInfo tmrdist = new FieldInfo(2420, 12);
            public static FieldInfo tmrcput = new FieldInfo(2432, 12);
            public static FieldInfo tmroncpt = new FieldInfo(2444, 12);
            public static FieldInfo tmrofcpt = new FieldInfo(2456, 12);
            public static FieldInfo tmrsust = new FieldInfo(2468, 12);
            public static FieldInfo tmrdwt = new FieldInfo(2480, 12);
            public static FieldInfo tmrqrdsp = new FieldInfo(2492, 12);
            public static FieldInfo tmrqrcpu = new FieldInfo(2504, 12);
            public static FieldInfo tmrmsdsp = new FieldInfo(2516, 12);
            public static FieldInfo tmrmscpu = new FieldInfo(2528, 12);
            public static FieldInfo tmrrodsp = new FieldInfo(2540, 12);
            public static FieldInfo tmrrocpu = new FieldInfo(2552, 12);
            public static FieldInfo tmrky8ds = new FieldInfo(2564, 12);
            public static FieldInfo tmrky8cp = new FieldInfo(2576, 12);
            public static FieldInfo tmrky9ds = new FieldInfo(2588, 12);
            public static FieldInfo tmrky9cp = new FieldInfo(2600, 12);
            public static FieldInfo tmrl8cpu = new FieldInfo(2612, 12);
            public static FieldInfo tmrl9cpu = new FieldInfo(2624, 12);
            public static FieldInfo tmrs8cpu = new FieldInfo(2636, 12);
            public static FieldInfo tmrx8cpu = new FieldInfo(2648, 12);
            public static FieldInfo tmrx9cpu = new FieldInfo(2660, 12);
            public static FieldInfo tmrt8cpu = new FieldInfo(2672, 12);
            /// <summary>
            /// (2684 − 2420) / 12 = 22.
            /// </summary>
            public static FieldInfo tmrqrdly = new FieldInfo(2684, 12);
            public static FieldInfo tmrotdly = new FieldInfo(2696, 12);
            public static FieldInfo tmrxtdly = new FieldInfo(2708, 12);
            public static FieldInfo tmrstdly = new FieldInfo(2720, 12);
            public static FieldInfo tmrttdly = new FieldInfo(2732, 12);
            public static FieldInfo tmrdsmwt = new FieldInfo(2744, 12);
            public static FieldInfo tmrcmdly = new FieldInfo(2756, 12);
            public static FieldInfo tmrexwt = new FieldInfo(2768, 12);
            public static FieldInfo tmrtcwt = new FieldInfo(2780, 12);
            public static FieldInfo tmrfcwt = new FieldInfo(2792, 12);
            public static FieldInfo tmrfcxwt = new FieldInfo(2804, 12);
            public static FieldInfo tmrfcswt = new FieldInfo(2816, 12);
            public static FieldInfo tmrjcwt = new FieldInfo(2828, 12);
            public static FieldInfo tmrtswt = new FieldInfo(2840, 12);
            public static FieldInfo tmrirwt = new FieldInfo(2852, 12);
            public static FieldInfo tmrtdwt = new FieldInfo(2864, 12);
            public static FieldInfo tmrpclt = new FieldInfo(2876, 12);
            public static FieldInfo tmrfddly = new FieldInfo(2888, 12);
            public static FieldInfo tmrfdtcl = new FieldInfo(2900, 12);
            public static FieldInfo tmrfdmxt = new FieldInfo(2912, 12);
            public static FieldInfo tmrnqdly = new FieldInfo(2924, 12);
            public static FieldInfo tmrgqdly = new FieldInfo(2936, 12);
            /// <summary>
            /// (2948 − 2420) / 12 = 44.
            /// </summary>
            public static FieldInfo tmr61wt = new FieldInfo(2948, 12);
            public static FieldInfo tmr62wt = new FieldInfo(2960, 12);
            public static FieldInfo tmrszwt = new FieldInfo(2972, 12);
            public static FieldInfo tmrrmit = new FieldInfo(2984, 12);
            public static FieldInfo tmrrmis = new FieldInfo(2996, 12);
            public static FieldInfo tmrsynct = new FieldInfo(3008, 12);
            public static FieldInfo tmrrlswt = new FieldInfo(3020, 12);
            public static FieldInfo tmrrlscp = new FieldInfo(3032, 12);
            public static FieldInfo tmrlmdly = new FieldInfo(3044, 12);
            public static FieldInfo tmrwtxwt = new FieldInfo(3056, 12);
            public static FieldInfo tmrwcewt = new FieldInfo(3068, 12);
            public static FieldInfo tmricdly = new FieldInfo(3080, 12);
            public static FieldInfo tmrgvpwt = new FieldInfo(3092, 12);
            public static FieldInfo tmrtshwt = new FieldInfo(3104, 12);
            public static FieldInfo tmrcdtwt = new FieldInfo(3116, 12);
            public static FieldInfo tmrsywtt = new FieldInfo(3128, 12);
            public static FieldInfo tmrrrswt = new FieldInfo(3140, 12);
            public static FieldInfo tmrrtrwt = new FieldInfo(3152, 12);
            public static FieldInfo tmrsydly = new FieldInfo(3164, 12);
            public static FieldInfo tmrsowt = new FieldInfo(3176, 12);
            public static FieldInfo tmrimswt = new FieldInfo(3188, 12);
            public static FieldInfo tmrrdqwt = new FieldInfo(3200, 12);
            public static FieldInfo tmrconwt = new FieldInfo(3212, 12);
            public static FieldInfo tmrmqgwt = new FieldInfo(3224, 12);
            /// <summary>
            /// (3236 − 2420) / 12 = 68.
            /// </summary>
            public static FieldInfo tmrjvmt = new FieldInfo(3236, 12);
            public static FieldInfo tmrjvms = new FieldInfo(3248, 12);
            public static FieldInfo tmrsoowt = new FieldInfo(3260, 12);
            public static FieldInfo tmrrqrwt = new FieldInfo(3272, 12);
            public static FieldInfo tmrrqpwt = new FieldInfo(3284, 12);
            public static FieldInfo tmroidwt = new FieldInfo(3296, 12);
            public static FieldInfo tmrjvmit = new FieldInfo(3308, 12);
            public static FieldInfo tmrjvmrt = new FieldInfo(3320, 12);
            public static FieldInfo tmrptpwt = new FieldInfo(3332, 12);
            public static FieldInfo tmrdscwt = new FieldInfo(3344, 12);
            public static FieldInfo tmriswt = new FieldInfo(3356, 12);
            public static FieldInfo tmrjstwt = new FieldInfo(3368, 12);
            public static FieldInfo tmrmqast = new FieldInfo(3380, 12);
            public static FieldInfo tmrtdilw = new FieldInfo(3392, 12);
            public static FieldInfo tmrtdelw = new FieldInfo(3404, 12);
            public static FieldInfo tmrrodly = new FieldInfo(3416, 12);
            public static FieldInfo tmrsodly = new FieldInfo(3428, 12);
            public static FieldInfo tmrisawt = new FieldInfo(3440, 12);
            public static FieldInfo tmrtcawt = new FieldInfo(3452, 12);
            public static FieldInfo tmrdsawt = new FieldInfo(3464, 12);
            public static FieldInfo tmrasfwt = new FieldInfo(3476, 12);
            public static FieldInfo tmrasrwt = new FieldInfo(3488, 12);
            /// <summary>
            /// (3500 − 2420) / 12 = 90.
            /// </summary>
            public static FieldInfo tmruriop = new FieldInfo(3500, 12);
            public static FieldInfo tmrurirc = new FieldInfo(3512, 12);
            public static FieldInfo tmrurisn = new FieldInfo(3524, 12);
            public static FieldInfo tmrwsinv = new FieldInfo(3536, 12);
            public static FieldInfo tmrxsvpw = new FieldInfo(3548, 12);
            public static FieldInfo tmrxsvke = new FieldInfo(3560, 12);
            public static FieldInfo tmrxsvba = new FieldInfo(3572, 12);
            public static FieldInfo tmrxsvjw = new FieldInfo(3584, 12);
            public static FieldInfo tmrsmmwt = new FieldInfo(3596, 12);
            public static FieldInfo tmrxssaf = new FieldInfo(3608, 12);
            /// <summary>
            /// This is the last entry, at k = 100: 2420 + 1200 = 3620. It ends at 3620 + 12 = 3632,
            /// the furthest position the table describes, so an entry added after it would start at
            /// 3632.
            /// </summary>
            public static FieldInfo tmrxsauo = new FieldInfo(3620, 12);
        }
    }
}
