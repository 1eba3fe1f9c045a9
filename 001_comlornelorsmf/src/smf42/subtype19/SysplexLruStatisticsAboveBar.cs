/*
 * Decodes one fixed-layout statistics block spanning bytes 0 to 1471 of the data held by the
 * SmfData base: three time values, runs of unsigned 4-byte counters and four uninterpreted byte
 * areas. Every getter decodes on access with no caching. Time fields come in three forms read from
 * the same bytes: a NodaTime Duration, a double of seconds derived from that Duration, and the raw
 * integer. Objects are built only through create. The nested Field table lists the same offsets
 * and widths as the getters, and nothing here checks them against each other.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype19
{
    public class SysplexLruStatisticsAboveBar : SmfData
    {
        /// <summary>
        /// Private, so create is the only entry point. Data, offset and length go unchanged to the
        /// SmfData base, which supplies the data the getters index.
        /// </summary>
        private SysplexLruStatisticsAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length)
        {            
        }

        
        /// <summary>
        /// First time value: 4 bytes at offset 0, converted by Binary4_Seconds. The bytes from 4 to
        /// 39 that follow are not read by any getter here.
        /// </summary>
        public NodaTime.Duration? smf2ajna { get { return MfData.Binary4_Seconds(data, 0); } }
        /// <summary>
        /// Goes through the smf2ajna getter rather than the bytes, so the seconds figure always
        /// matches the Duration form.
        /// </summary>
        public double? smf2ajnaSeconds { get { return MfData.ToSeconds(smf2ajna); } }
        /// <summary>
        /// Same four bytes as smf2ajna, returned unconverted, for callers that need the stored
        /// integer itself.
        /// </summary>
        public uint? smf2ajnaRawValue { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        /// <summary>
        /// An 8-byte time value at offset 40, read with Binary8MSSeconds, a different converter
        /// from the 4-byte field at 0. Its seconds and raw forms follow the same pattern as
        /// smf2ajna.
        /// </summary>
        public NodaTime.Duration? smf2ajne { get { return MfData.Binary8MSSeconds(data, 40); } }
        public double? smf2ajneSeconds { get { return MfData.ToSeconds(smf2ajne); } }
        public ulong? smf2ajneRawValue { get { return MfData.ConvertUnsignedBinary8(data, 40); } }
        /// <summary>
        /// Second 8-byte time value at 48, ending at byte 55. Bytes 56 to 59 are skipped before the
        /// counter run begins.
        /// </summary>
        public NodaTime.Duration? smf2ajnf { get { return MfData.Binary8MSSeconds(data, 48); } }
        public double? smf2ajnfSeconds { get { return MfData.ToSeconds(smf2ajnf); } }
        public ulong? smf2ajnfRawValue { get { return MfData.ConvertUnsignedBinary8(data, 48); } }
        /// <summary>
        /// Starts 25 consecutive unsigned 4-byte counters from offset 60 through 156, each 4 past
        /// the previous one, so the run ends at byte 159.
        /// </summary>
        public uint? smf2ajn7 { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public uint? smf2ajng { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public uint? smf2ajnh { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public uint? smf2ajni { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
        public uint? smf2ajnj { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public uint? smf2ajnk { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        public uint? smf2ajnl { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
        public uint? smf2ajnm { get { return MfData.ConvertUnsignedBinary4(data, 88); } }
        public uint? smf2ajnn { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
        public uint? smf2ajno { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
        public uint? smf2ajnp { get { return MfData.ConvertUnsignedBinary4(data, 100); } }
        public uint? smf2ajnq { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
        public uint? smf2ajnr { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public uint? smf2ajns { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
        public uint? smf2ajnt { get { return MfData.ConvertUnsignedBinary4(data, 116); } }
        public uint? smf2ajnu { get { return MfData.ConvertUnsignedBinary4(data, 120); } }
        public uint? smf2ajnv { get { return MfData.ConvertUnsignedBinary4(data, 124); } }
        public uint? smf2ajnw { get { return MfData.ConvertUnsignedBinary4(data, 128); } }
        public uint? smf2ajnx { get { return MfData.ConvertUnsignedBinary4(data, 132); } }
        public uint? smf2ajny { get { return MfData.ConvertUnsignedBinary4(data, 136); } }
        public uint? smf2ajnz { get { return MfData.ConvertUnsignedBinary4(data, 140); } }
        public uint? smf2ajoa { get { return MfData.ConvertUnsignedBinary4(data, 144); } }
        public uint? smf2ajob { get { return MfData.ConvertUnsignedBinary4(data, 148); } }
        public uint? smf2ajoc { get { return MfData.ConvertUnsignedBinary4(data, 152); } }
        public uint? smf2ajod { get { return MfData.ConvertUnsignedBinary4(data, 156); } }
        /// <summary>
        /// A 512-byte area at 160, returned as a byte array without interpretation. Since 160 + 512
        /// = 672, where smf2ajri begins, the two areas are adjacent.
        /// </summary>
        public byte[] smf2ajoe { get { return MfData.ConvertData(data, 160, 512); } }
        /// <summary>
        /// Second 512-byte area. Since 672 + 512 = 1184, it ends exactly where smf2ajon starts.
        /// </summary>
        public byte[] smf2ajri { get { return MfData.ConvertData(data, 672, 512); } }
        /// <summary>
        /// Seven counters at 1184 through 1208, ending at byte 1211.
        /// </summary>
        public uint? smf2ajon { get { return MfData.ConvertUnsignedBinary4(data, 1184); } }
        public uint? smf2ajoo { get { return MfData.ConvertUnsignedBinary4(data, 1188); } }
        public uint? smf2ajop { get { return MfData.ConvertUnsignedBinary4(data, 1192); } }
        public uint? smf2ajoq { get { return MfData.ConvertUnsignedBinary4(data, 1196); } }
        public uint? smf2ajor { get { return MfData.ConvertUnsignedBinary4(data, 1200); } }
        public uint? smf2ajos { get { return MfData.ConvertUnsignedBinary4(data, 1204); } }
        public uint? smf2ajot { get { return MfData.ConvertUnsignedBinary4(data, 1208); } }
        /// <summary>
        /// Bytes 1212 to 1215 are skipped. Eight more counters follow from 1216 to 1244, ending at
        /// byte 1247.
        /// </summary>
        public uint? smf2ajov { get { return MfData.ConvertUnsignedBinary4(data, 1216); } }
        public uint? smf2ajow { get { return MfData.ConvertUnsignedBinary4(data, 1220); } }
        public uint? smf2ajox { get { return MfData.ConvertUnsignedBinary4(data, 1224); } }
        public uint? smf2ajoy { get { return MfData.ConvertUnsignedBinary4(data, 1228); } }
        public uint? smf2ajoz { get { return MfData.ConvertUnsignedBinary4(data, 1232); } }
        public uint? smf2ajra { get { return MfData.ConvertUnsignedBinary4(data, 1236); } }
        public uint? smf2ajrb { get { return MfData.ConvertUnsignedBinary4(data, 1240); } }
        public uint? smf2ajrc { get { return MfData.ConvertUnsignedBinary4(data, 1244); } }
        /// <summary>
        /// Bytes 1248 to 1255 are skipped before two adjacent 64-byte areas at 1256 and 1320,
        /// returned raw like smf2ajoe.
        /// </summary>
        public byte[] smf2ajre { get { return MfData.ConvertData(data, 1256, 64); } }
        public byte[] smf2ajrg { get { return MfData.ConvertData(data, 1320, 64); } }
        /// <summary>
        /// Final run of 22 unsigned 4-byte counters, starting at 1384 directly after smf2ajrg ends
        /// (1320 + 64).
        /// </summary>
        public uint? smf2ajta { get { return MfData.ConvertUnsignedBinary4(data, 1384); } }
        public uint? smf2ajtb { get { return MfData.ConvertUnsignedBinary4(data, 1388); } }
        public uint? smf2ajtc { get { return MfData.ConvertUnsignedBinary4(data, 1392); } }
        public uint? smf2ajtd { get { return MfData.ConvertUnsignedBinary4(data, 1396); } }
        public uint? smf2ajte { get { return MfData.ConvertUnsignedBinary4(data, 1400); } }
        public uint? smf2ajtf { get { return MfData.ConvertUnsignedBinary4(data, 1404); } }
        public uint? smf2ajtg { get { return MfData.ConvertUnsignedBinary4(data, 1408); } }
        public uint? smf2ajth { get { return MfData.ConvertUnsignedBinary4(data, 1412); } }
        public uint? smf2ajti { get { return MfData.ConvertUnsignedBinary4(data, 1416); } }
        public uint? smf2ajtj { get { return MfData.ConvertUnsignedBinary4(data, 1420); } }
        public uint? smf2ajtk { get { return MfData.ConvertUnsignedBinary4(data, 1424); } }
        public uint? smf2ajtl { get { return MfData.ConvertUnsignedBinary4(data, 1428); } }
        public uint? smf2ajtm { get { return MfData.ConvertUnsignedBinary4(data, 1432); } }
        public uint? smf2ajtn { get { return MfData.ConvertUnsignedBinary4(data, 1436); } }
        public uint? smf2ajto { get { return MfData.ConvertUnsignedBinary4(data, 1440); } }
        public uint? smf2ajtp { get { return MfData.ConvertUnsignedBinary4(data, 1444); } }
        public uint? smf2ajtq { get { return MfData.ConvertUnsignedBinary4(data, 1448); } }
        public uint? smf2ajtr { get { return MfData.ConvertUnsignedBinary4(data, 1452); } }
        public uint? smf2ajts { get { return MfData.ConvertUnsignedBinary4(data, 1456); } }
        public uint? smf2ajtt { get { return MfData.ConvertUnsignedBinary4(data, 1460); } }
        public uint? smf2ajua { get { return MfData.ConvertUnsignedBinary4(data, 1464); } }
        /// <summary>
        /// Last field in the layout: it starts at 1468 and ends at byte 1471, the highest offset
        /// any getter reads.
        /// </summary>
        public uint? smf2ajub { get { return MfData.ConvertUnsignedBinary4(data, 1468); } }
        
        /// <summary>
        /// Only public way to build the object. It adds no checks and passes its arguments
        /// unchanged to the private constructor.
        /// </summary>
        public static SysplexLruStatisticsAboveBar create(byte[] Data, int offset, int length)
        {
            return new SysplexLruStatisticsAboveBar(Data, offset, length);
        }

        /// <summary>
        /// Offset and width of each field, in bytes, mirroring the getters. The Seconds and
        /// RawValue variants have no entry because they reuse their base fields' bytes.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Width 4 here versus 8 for smf2ajne and smf2ajnf matches the 4-byte and 8-byte
            /// converters the getters use.
            /// </summary>
            public static FieldInfo smf2ajna = new FieldInfo(0, 4);
            public static FieldInfo smf2ajne = new FieldInfo(40, 8);
            public static FieldInfo smf2ajnf = new FieldInfo(48, 8);
            /// <summary>
            /// Entries from 60 to 156 follow the getters' 4-byte stride with no gaps.
            /// </summary>
            public static FieldInfo smf2ajn7 = new FieldInfo(60, 4);
            public static FieldInfo smf2ajng = new FieldInfo(64, 4);
            public static FieldInfo smf2ajnh = new FieldInfo(68, 4);
            public static FieldInfo smf2ajni = new FieldInfo(72, 4);
            public static FieldInfo smf2ajnj = new FieldInfo(76, 4);
            public static FieldInfo smf2ajnk = new FieldInfo(80, 4);
            public static FieldInfo smf2ajnl = new FieldInfo(84, 4);
            public static FieldInfo smf2ajnm = new FieldInfo(88, 4);
            public static FieldInfo smf2ajnn = new FieldInfo(92, 4);
            public static FieldInfo smf2ajno = new FieldInfo(96, 4);
            public static FieldInfo smf2ajnp = new FieldInfo(100, 4);
            public static FieldInfo smf2ajnq = new FieldInfo(104, 4);
            public static FieldInfo smf2ajnr = new FieldInfo(108, 4);
            public static FieldInfo smf2ajns = new FieldInfo(112, 4);
            public static FieldInfo smf2ajnt = new FieldInfo(116, 4);
            public static FieldInfo smf2ajnu = new FieldInfo(120, 4);
            public static FieldInfo smf2ajnv = new FieldInfo(124, 4);
            public static FieldInfo smf2ajnw = new FieldInfo(128, 4);
            public static FieldInfo smf2ajnx = new FieldInfo(132, 4);
            public static FieldInfo smf2ajny = new FieldInfo(136, 4);
            public static FieldInfo smf2ajnz = new FieldInfo(140, 4);
            public static FieldInfo smf2ajoa = new FieldInfo(144, 4);
            public static FieldInfo smf2ajob = new FieldInfo(148, 4);
            public static FieldInfo smf2ajoc = new FieldInfo(152, 4);
            public static FieldInfo smf2ajod = new FieldInfo(156, 4);
            /// <summary>
            /// The two 512-byte and two 64-byte entries are the only widths other than 4 and 8 in
            /// this table.
            /// </summary>
            public static FieldInfo smf2ajoe = new FieldInfo(160, 512);
            public static FieldInfo smf2ajri = new FieldInfo(672, 512);
            public static FieldInfo smf2ajon = new FieldInfo(1184, 4);
            public static FieldInfo smf2ajoo = new FieldInfo(1188, 4);
            public static FieldInfo smf2ajop = new FieldInfo(1192, 4);
            public static FieldInfo smf2ajoq = new FieldInfo(1196, 4);
            public static FieldInfo smf2ajor = new FieldInfo(1200, 4);
            public static FieldInfo smf2ajos = new FieldInfo(1204, 4);
            public static FieldInfo smf2ajot = new FieldInfo(1208, 4);
            /// <summary>
            /// The gap between 1208 and 1216 appears here too, with no entry at 1212.
            /// </summary>
            public static FieldInfo smf2ajov = new FieldInfo(1216, 4);
            public static FieldInfo smf2ajow = new FieldInfo(1220, 4);
            public static FieldInfo smf2ajox = new FieldInfo(1224, 4);
            public static FieldInfo smf2ajoy = new FieldInfo(1228, 4);
            public static FieldInfo smf2ajoz = new FieldInfo(1232, 4);
            public static FieldInfo smf2ajra = new FieldInfo(1236, 4);
            public static FieldInfo smf2ajrb = new FieldInfo(1240, 4);
            public static FieldInfo smf2ajrc = new FieldInfo(1244, 4);
            /// <summary>
            /// Entries from here must stay aligned with the getters after the 1248 to 1255 gap.
            /// Changing an offset on one side only would make Field and the getter disagree.
            /// </summary>
            public static FieldInfo smf2ajre = new FieldInfo(1256, 64);
            public static FieldInfo smf2ajrg = new FieldInfo(1320, 64);
            public static FieldInfo smf2ajta = new FieldInfo(1384, 4);
            public static FieldInfo smf2ajtb = new FieldInfo(1388, 4);
            public static FieldInfo smf2ajtc = new FieldInfo(1392, 4);
            public static FieldInfo smf2ajtd = new FieldInfo(1396, 4);
            public static FieldInfo smf2ajte = new FieldInfo(1400, 4);
            public static FieldInfo smf2ajtf = new FieldInfo(1404, 4);
            public static FieldInfo smf2ajtg = new FieldInfo(1408, 4);
            public static FieldInfo smf2ajth = new FieldInfo(1412, 4);
            public static FieldInfo smf2ajti = new FieldInfo(1416, 4);
            public static FieldInfo smf2ajtj = new FieldInfo(1420, 4);
            public static FieldInfo smf2ajtk = new FieldInfo(1424, 4);
            public static FieldInfo smf2ajtl = new FieldInfo(1428, 4);
            public static FieldInfo smf2ajtm = new FieldInfo(1432, 4);
            public static FieldInfo smf2ajtn = new FieldInfo(1436, 4);
            public static FieldInfo smf2ajto = new FieldInfo(1440, 4);
            public static FieldInfo smf2ajtp = new FieldInfo(1444, 4);
            public static FieldInfo smf2ajtq = new FieldInfo(1448, 4);
            public static FieldInfo smf2ajtr = new FieldInfo(1452, 4);
            public static FieldInfo smf2ajts = new FieldInfo(1456, 4);
            public static FieldInfo smf2ajtt = new FieldInfo(1460, 4);
            public static FieldInfo smf2ajua = new FieldInfo(1464, 4);
            /// <summary>
            /// Final entry: 1468 plus 4 gives 1472 bytes as the extent of the described layout.
            /// </summary>
            public static FieldInfo smf2ajub = new FieldInfo(1468, 4);
            
        }
    }
}
