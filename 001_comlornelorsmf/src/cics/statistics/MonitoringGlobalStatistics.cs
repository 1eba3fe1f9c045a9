using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using System.Numerics;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// SMF 110 Subtype 4 - CICS TS Monitoring Global Statistics
    /// </summary>
    public class MonitoringGlobalStatistics : SmfData
    {
        public const uint MNGIDE = 81;
        public const uint MNGVERS = 1;  // Structure version (x'01')
        public const uint MNGRMIN = 0;  // MNGRMI value NO
        public const uint MNGRMIY = 1;  // MNGRMI value YES
        public const uint MNGAPPLN = 0;  // MNGAPPLS value NO
        public const uint MNGAPPLY = 1;  // MNGAPPLS value YES
        public const uint MNGRCMPN = 0;  // MNGMRCMP value NO
        public const uint MNGRCMPY = 1;  // MNGMRCMP value YES
        public const uint MNGNSRV = 0;  // MNGWLMST value NO
        public const uint MNGSRV = 1;  // MNGWLMST value YES
        public const uint MNGCCNCR = 0;  // MNGWLMCC value NO
        public const uint MNGCCCRT = 1;  // MNGWLMCC value YES
        public const uint MNGSCNCR = 0;  // MNGWLMSK value NO
        public const uint MNGSCCRT = 1;  // MNGWLMSK value YES
        /// <summary>
        /// The last mapped field ends at byte 288 (280 + 8). This length constant is larger, so the
        /// bytes after it are covered by the length but exposed by no accessor.
        /// </summary>
        public const uint MNGCLEN = 312;

        /// <summary>
        /// Private so that instances are built only through create, which passes the buffer, offset
        /// and length straight to the base class.
        /// </summary>
        private MonitoringGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }


        /// <summary>
        /// The record length and identifier are unsigned 2-byte values. The identifier can be
        /// compared with MNGIDE and the version byte with MNGVERS; neither is checked here.
        /// </summary>
        public int? mnglen => ConvertUnsignedBinary2(data, 0);  // Length
        public int? mngid => ConvertUnsignedBinary2(data, 2);  // Record identifier value
        public int? mngdvers => ConvertUnsignedBinary1(data, 4);  // Monitoring data structure version
        
        /// <summary>
        /// Bytes 5 to 7 are skipped, so the 4-byte counters start at offset 8. Every accessor here
        /// returns null when its value cannot be converted.
        /// </summary>
        public uint? mnger => ConvertUnsignedBinary4(data, 8);  // Record cycle count
        public uint? mngers => ConvertUnsignedBinary4(data, 12);  // Number of records since SMF data initialization
        public uint? mngpr => ConvertUnsignedBinary4(data, 16);  // Performance records since last initialization
        public uint? mngprs => ConvertUnsignedBinary4(data, 20);  // Number of statistical interval performance records
        public uint? mngsmfr => ConvertUnsignedBinary4(data, 24);  // SMF 110 records since last initialization
        public uint? mngsmfe => ConvertUnsignedBinary4(data, 28);  // Number of SMF 110 exception records
        public uint? mngsmfnc => ConvertUnsignedBinary4(data, 32);  // Number of SMF 110 CICS constant records
        public uint? mngsmfcm => ConvertUnsignedBinary4(data, 36);  // Number of SMF 110 compression dictionary record
        public uint? mngrr => ConvertUnsignedBinary4(data, 40);  // Requested records since the last initialization
        public uint? mngrrs => ConvertUnsignedBinary4(data, 44);  // Requested records - in last recorded statistics interval
        public uint? mngir => ConvertUnsignedBinary4(data, 48);  // Invalid records - since last initialization
        public uint? mngirs => ConvertUnsignedBinary4(data, 52);  // Invalid records - in last recorded statistics interval
        
        public int? mngfrl => ConvertUnsignedBinary2(data, 56);  // Fresh length
        public int? mngtrl => ConvertUnsignedBinary2(data, 58);  // Transaction length
        public int? mngdplrl => ConvertUnsignedBinary2(data, 60);  // DPL length
        public int? mngurirl => ConvertUnsignedBinary2(data, 62);  // URIMAP length
        public int? mngwebrl => ConvertUnsignedBinary2(data, 64);  // WEBSERVICE length

        public int? mngrmi => ConvertUnsignedBinary1(data, 66);  // MR=resource monitoring active
        /// <summary>
        /// Null only when the raw byte is null. True only when the byte equals the YES constant, so
        /// any other value, not just the NO constant, gives false. The other flag pairs below
        /// follow the same rule.
        /// </summary>
        public bool? mngrmiy => mngrmi == null ? (bool?)null : ConvertEquateValue(data, mngrmi.Value, MNGRMIY);  // MR=resource monitoring active
        
        public int? mngappns => ConvertUnsignedBinary1(data, 67);  // CICS declared application status
        public bool? mngapply => mngappns == null ? (bool?)null : ConvertEquateValue(data, mngappns.Value, MNGAPPLY);  // CICS declared application status
        
        public int? mngmrcmp => ConvertUnsignedBinary1(data, 68);  // MR=resource group on COLLECT, CMD, BMS RND:no use
        public bool? mngrcmpy => mngmrcmp == null ? (bool?)null : ConvertEquateValue(data, mngmrcmp.Value, MNGRCMPY);  // MR=resource group on COLLECT, CMD, BMS RND:no use
        
        /// <summary>
        /// Bytes 69 to 71 are skipped so this 4-byte field starts at offset 72.
        /// </summary>
        public uint? mngavurl => ConvertUnsignedBinary4(data, 72);  // Average URIMAP length
        public uint? mngavcrl => ConvertUnsignedBinary4(data, 76);  // Average record length

        public int? mngwlmmd => ConvertUnsignedBinary1(data, 80);  // IRD mode
        public int? mngwlmst => ConvertUnsignedBinary1(data, 81);  // WLM=domain started
        public bool? mngsrv => mngwlmst == null ? (bool?)null : ConvertEquateValue(data, mngwlmst.Value, MNGSRV);  // WLM=domain started

        /// <summary>
        /// The text fields are fixed-width EBCDIC slices. Bytes 82 and 83 are skipped before them.
        /// </summary>
        public string mngwlmsc => ConvertEbcdic(data, 84, 8);  // sysplex name
        public string mngwlmwn => ConvertEbcdic(data, 92, 8);  // Workload name
        
        public string mngwlmrg => ConvertEbcdic(data, 100, 8);  // Reporting group
        public string mngwlmrc => ConvertEbcdic(data, 108, 8);  // Reporting class

        /// <summary>
        /// The enum lookup and the raw byte read the same offset. The raw value keeps a byte the
        /// enum mapping may not cover, so keep the two offsets equal.
        /// </summary>
        public MngWlmGt? mngwlmgt => MngWlmGts.value(ConvertUnsignedBinary1(data, 116));  // Opening capacity provider
        public int? mngwlmgtRawValue => ConvertUnsignedBinary1(data, 116);
        public int? mngwlmcc => ConvertUnsignedBinary1(data, 117);  // IRD changed capacity opening
        public bool? mngcccrt => mngwlmcc == null ? (bool?)null : ConvertEquateValue(data, mngwlmcc.Value, MNGCCCRT);  // IRD changed capacity opening
        public int? mngwlmsk => ConvertUnsignedBinary1(data, 118);  // IRD changed capacity closed
        public bool? mngsccrt => mngwlmsk == null ? (bool?)null : ConvertEquateValue(data, mngwlmsk.Value, MNGSCCRT);  // IRD changed capacity closed

        /// <summary>
        /// Same pairing as offset 116: the enum view and the raw view both read byte 119.
        /// </summary>
        public MngWlmGM? mngwlmgm => MngWlmGMs.value(ConvertUnsignedBinary1(data, 119));  // Closing capacity provider
        public int? mngwlmgmRawValue => ConvertUnsignedBinary1(data, 119);
        public uint? mngwlmgv => ConvertUnsignedBinary4(data, 120);  // IRD capacity
        /// <summary>
        /// Two-byte unsigned values come back as int, in the range 0 to 65535. Bytes 126 and 127
        /// are skipped after this field.
        /// </summary>
        public int? mngwlmgi => ConvertUnsignedBinary2(data, 124);  // IRD interval changed

        public string mngcectp => ConvertEbcdic(data, 128, 4);  // CICSplex name to which this CICS belongs
        public string mngcecid => ConvertEbcdic(data, 132, 16);  // CICS CECI, Classic, z/OS system or LPAR identifier

        /// <summary>
        /// Bytes 156 to 159 are skipped after this 8-byte name.
        /// </summary>
        public string mngmctnm => ConvertEbcdic(data, 148, 8);  // MNGMCT exit program name

        public uint? mngutnum => ConvertUnsignedBinary4(data, 160);  // UTC time numerator
        public uint? mngstnum => ConvertUnsignedBinary4(data, 164);  // STCK time numerator
        /// <summary>
        /// Each timestamp is exposed twice: converted, and as the raw unsigned 8 bytes. The raw
        /// form still holds the bits when conversion yields null. The GMT fields give a
        /// ZonedDateTime, while the local fields give a LocalDateTime with no zone attached.
        /// </summary>
        public ZonedDateTime? mnggutcl => Binary8xStckTime(data, 168);  // Collection time at GMT zero
        public ulong? mnggutclRawValue => ConvertUnsignedBinary8(data, 168);
        public LocalDateTime? mnglutcl => Binary8xStckLocalTime(data, 176);  // Collection time at local time zero
        public ulong? mnglutclRawValue => ConvertUnsignedBinary8(data, 176);
        public ZonedDateTime? mnggutat => Binary8xStckTime(data, 184);  // Activation time of this MNGMCT at GMT zero
        public ulong? mnggutatRawValue => ConvertUnsignedBinary8(data, 184);
        public LocalDateTime? mnglutat => Binary8xStckLocalTime(data, 192);  // Activation time of this MNGMCT at local time zero
        public ulong? mnglutatRawValue => ConvertUnsignedBinary8(data, 192);

        public uint? mngmxuta => ConvertUnsignedBinary4(data, 200);  // Maximum URIMAP length
        public uint? mngcauta => ConvertUnsignedBinary4(data, 204);  // Current URIMAP length
        /// <summary>
        /// Six EBCDIC characters read as hhmmss. For example, "001500" gives 00:15:00. The raw
        /// string below keeps text that does not parse as a time.
        /// </summary>
        public LocalTime? mngfreq => EBCDIC6hhmmss(data, 208);  // MNGTIMER value if MINUTES
        public string mngfreqRawValue => ConvertEbcdic(data, 208, 6);
        /// <summary>
        /// The interval is decoded from an 8-byte value into a Duration. The seconds view is
        /// derived from that Duration, and the raw view reads the same bytes as a signed 8-byte
        /// integer, unlike the unsigned raw timestamps.
        /// </summary>
        public Duration? mngautrt => Binary8StckInterval(data, 216);  // Total CAPTURE to RETURN from task dispatch elapsed t
        public double? mngautrtSeconds => ToSeconds(mngautrt);
        public long? mngautrtRawValue => ConvertSignedBinary8(data, 216);  // Total CAPTURE to RETURN from task dispatch elapsed t
        public Duration? mngputrt => Binary8StckInterval(data, 224);  // Total CAPTURE to RETURN from task disp. PROCESS t
        public double? mngputrtSeconds => ToSeconds(mngputrt);
        public long? mngputrtRawValue => ConvertSignedBinary8(data, 224);  // Total CAPTURE to RETURN from task disp. PROCESS t
        public ZonedDateTime? mnggutrt => Binary8xStckTime(data, 232);
        public ulong? mnggutrtRawValue => ConvertUnsignedBinary8(data, 232);
        public LocalDateTime? mnglutrt => Binary8xStckLocalTime(data, 240);
        public ulong? mnglutrtRawValue => ConvertUnsignedBinary8(data, 240);

        /// <summary>
        /// Bytes 248 to 263 are skipped, so the CPU intervals start at offset 264.
        /// </summary>
        public Duration? mngcput => Binary8StckInterval(data, 264);  // Total CPU time for simulated 4.x COMPAT view
        public double? mngcputSeconds => ToSeconds(mngcput);
        public long? mngcputRawValue => ConvertSignedBinary8(data, 264);  // Total CPU time for simulated 4.x COMPAT view
        public Duration? mngtoncp => Binary8StckInterval(data, 272);  // Total time-on-CPU from resource manager for task
        public double? mngtoncpSeconds => ToSeconds(mngtoncp);
        public long? mngtoncpRawValue => ConvertSignedBinary8(data, 272);  // Total time-on-CPU from resource manager for task
        public Duration? mngoflcp => Binary8StckInterval(data, 280);  // Total offload CPU time from resource manager
        public double? mngoflcpSeconds => ToSeconds(mngoflcp);
        public long? mngoflcpRawValue => ConvertSignedBinary8(data, 280);  // Total offload CPU time from resource manager

        #region Factory
        /// <summary>
        /// Builds a view over the given buffer region without reading any field. Each accessor
        /// decodes its bytes on every call.
        /// </summary>
        public static MonitoringGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new MonitoringGlobalStatistics(Data, offset, length);
        }
        #endregion

        #region Field Info
        /// <summary>
        /// Offset and length table for every field. Each entry must match the offset and width its
        /// accessor reads, so move both together when the layout changes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo mnglen = new FieldInfo(0, 2);
            public static FieldInfo mngid = new FieldInfo(2, 2);
            public static FieldInfo mngdvers = new FieldInfo(4, 1);
            public static FieldInfo mnger = new FieldInfo(8, 4);
            public static FieldInfo mngers = new FieldInfo(12, 4);
            public static FieldInfo mngpr = new FieldInfo(16, 4);
            public static FieldInfo mngprs = new FieldInfo(20, 4);
            public static FieldInfo mngsmfr = new FieldInfo(24, 4);
            public static FieldInfo mngsmfe = new FieldInfo(28, 4);
            public static FieldInfo mngsmfnc = new FieldInfo(32, 4);
            public static FieldInfo mngsmfcm = new FieldInfo(36, 4);
            public static FieldInfo mngrr = new FieldInfo(40, 4);
            public static FieldInfo mngrrs = new FieldInfo(44, 4);
            public static FieldInfo mngir = new FieldInfo(48, 4);
            public static FieldInfo mngirs = new FieldInfo(52, 4);
            public static FieldInfo mngfrl = new FieldInfo(56, 2);
            public static FieldInfo mngtrl = new FieldInfo(58, 2);
            public static FieldInfo mngdplrl = new FieldInfo(60, 2);
            public static FieldInfo mngurirl = new FieldInfo(62, 2);
            public static FieldInfo mngwebrl = new FieldInfo(64, 2);
            public static FieldInfo mngrmi = new FieldInfo(66, 1);
            public static FieldInfo mngappns = new FieldInfo(67, 1);
            public static FieldInfo mngmrcmp = new FieldInfo(68, 1);
            public static FieldInfo mngavurl = new FieldInfo(72, 4);
            public static FieldInfo mngavcrl = new FieldInfo(76, 4);
            public static FieldInfo mngwlmmd = new FieldInfo(80, 1);
            public static FieldInfo mngwlmst = new FieldInfo(81, 1);
            public static FieldInfo mngwlmsc = new FieldInfo(84, 8);
            public static FieldInfo mngwlmwn = new FieldInfo(92, 8);
            public static FieldInfo mngwlmrg = new FieldInfo(100, 8);
            public static FieldInfo mngwlmrc = new FieldInfo(108, 8);
            public static FieldInfo mngwlmgt = new FieldInfo(116, 1);
            public static FieldInfo mngwlmcc = new FieldInfo(117, 1);
            public static FieldInfo mngwlmsk = new FieldInfo(118, 1);
            public static FieldInfo mngwlmgm = new FieldInfo(119, 1);
            public static FieldInfo mngwlmgv = new FieldInfo(120, 4);
            public static FieldInfo mngwlmgi = new FieldInfo(124, 2);
            public static FieldInfo mngcectp = new FieldInfo(128, 4);
            public static FieldInfo mngcecid = new FieldInfo(132, 16);
            public static FieldInfo mngmctnm = new FieldInfo(148, 8);
            public static FieldInfo mngutnum = new FieldInfo(160, 4);
            public static FieldInfo mngstnum = new FieldInfo(164, 4);
            public static FieldInfo mnggutcl = new FieldInfo(168, 8);
            public static FieldInfo mnglutcl = new FieldInfo(176, 8);
            public static FieldInfo mnggutat = new FieldInfo(184, 8);
            public static FieldInfo mnglutat = new FieldInfo(192, 8);
            public static FieldInfo mngmxuta = new FieldInfo(200, 4);
            public static FieldInfo mngcauta = new FieldInfo(204, 4);
            public static FieldInfo mngfreq = new FieldInfo(208, 6);
            public static FieldInfo mngautrt = new FieldInfo(216, 8);
            public static FieldInfo mngputrt = new FieldInfo(224, 8);
            public static FieldInfo mnggutrt = new FieldInfo(232, 8);
            public static FieldInfo mnglutrt = new FieldInfo(240, 8);
            public static FieldInfo mngcput = new FieldInfo(264, 8);
            public static FieldInfo mngtoncp = new FieldInfo(272, 8);
            public static FieldInfo mngoflcp = new FieldInfo(280, 8);
        }
        #endregion
    }
}
