/*
 * Maps a 254-byte section onto typed, read-only properties that each decode their slice of the
 * inherited data buffer on every read. Flag groups come in specified/failed pairs of 1, 3 or 4
 * bytes, interleaved with single-byte counters, 2-byte intervals, fixed-width text and raw byte
 * blocks. The constructor only forwards the buffer, offset and extended flag to RelocateSection.
 * Field records the same offsets and widths that the properties hard-code, so both must change
 * together.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    /// <summary>
    /// RACF SETROPTS command
    /// </summary>
    public class SetRopts : RelocateSection
    {
        /// <summary>
        /// Nothing beyond the base constructor runs; later property reads depend on the data buffer
        /// that RelocateSection provides.
        /// </summary>
        public SetRopts(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {

        }

        /// <summary>
        /// The entries are contiguous from 0 to 254: reserved4 starts at 181 and is 73 bytes long.
        /// Several flag pairs grow from 3-byte (offsets 0, 102 and 116) to 4-byte (offsets 127 and
        /// 159) widths further into the layout.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The specified and failed flags sit side by side at 0 and 3, each 3 bytes wide.
            /// </summary>
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 3);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(3, 3);
            public static FieldInfo statisticsFlags = new FieldInfo(6, 1);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(7, 1);
            public static FieldInfo auditFlags = new FieldInfo(8, 1);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(9, 1);
            public static FieldInfo changeInterval = new FieldInfo(10, 1);
            public static FieldInfo terminalFlags = new FieldInfo(11, 1);
            public static FieldInfo currentStatisticsFlags = new FieldInfo(12, 1);
            public static FieldInfo currentAuditFlags = new FieldInfo(13, 1);
            public static FieldInfo reserved1 = new FieldInfo(14, 1);
            /// <summary>
            /// This 2-byte field straddles 15 and 16, so maximumPasswordInterval begins at 17.
            /// </summary>
            public static FieldInfo currentMiscFlags = new FieldInfo(15, 2);
            public static FieldInfo maximumPasswordInterval = new FieldInfo(17, 1);
            public static FieldInfo passwordHistoryGeneration = new FieldInfo(18, 1);
            public static FieldInfo passwordRevoke = new FieldInfo(19, 1);
            public static FieldInfo passwordWarning = new FieldInfo(20, 1);
            /// <summary>
            /// At 80 bytes, passwordSyntax is the largest block before reserved4, and it is exposed
            /// as raw bytes rather than text.
            /// </summary>
            public static FieldInfo passwordSyntax = new FieldInfo(21, 80);
            public static FieldInfo useridInactive = new FieldInfo(101, 1);
            public static FieldInfo keywordsSpecifiedFlags3 = new FieldInfo(102, 3);
            public static FieldInfo keywordsFailedFlags3 = new FieldInfo(105, 3);
            public static FieldInfo dsnPrefix = new FieldInfo(108, 8);
            public static FieldInfo keywordsSpecifiedFlags4 = new FieldInfo(116, 3);
            public static FieldInfo keywordsFailedFlags4 = new FieldInfo(119, 3);
            public static FieldInfo eraseOnScratchSecurityLevel = new FieldInfo(122, 1);
            public static FieldInfo retentionPeriod = new FieldInfo(123, 2);
            public static FieldInfo currentMiscFlags2 = new FieldInfo(125, 1);
            public static FieldInfo reserved2 = new FieldInfo(126, 1);
            /// <summary>
            /// The first 4-byte flag pair appears here, at 127 and 131.
            /// </summary>
            public static FieldInfo keywordsSpecifiedFlags5 = new FieldInfo(127, 4);
            public static FieldInfo keywordsFailedFlags5 = new FieldInfo(131, 4);
            public static FieldInfo seclevelAudit = new FieldInfo(135, 1);
            public static FieldInfo sessionInterval = new FieldInfo(136, 2);
            public static FieldInfo datasetLogOptions = new FieldInfo(138, 1);
            public static FieldInfo currentMultiLevelSecurityFlags = new FieldInfo(139, 2);
            public static FieldInfo njeUserid = new FieldInfo(141, 8);
            public static FieldInfo undefinedUserid = new FieldInfo(149, 8);
            public static FieldInfo passwordMinchange = new FieldInfo(157, 1);
            public static FieldInfo reserved3 = new FieldInfo(158, 1);
            public static FieldInfo keywordsSpecifiedFlags6 = new FieldInfo(159, 4);
            public static FieldInfo keywordsFailedFlags6 = new FieldInfo(163, 4);
            public static FieldInfo primaryLanguage = new FieldInfo(167, 3);
            public static FieldInfo secondaryLanguage = new FieldInfo(170, 3);
            public static FieldInfo asteriskFlags = new FieldInfo(173, 1);
            public static FieldInfo kerbLvl = new FieldInfo(174, 1);
            public static FieldInfo currentMultiLevelSecurityFlags2 = new FieldInfo(175, 1);
            public static FieldInfo currentMinChange = new FieldInfo(176, 1);
            public static FieldInfo currentPasswordFlags = new FieldInfo(177, 1);
            public static FieldInfo passwordAlg = new FieldInfo(178, 1);
            public static FieldInfo phraseInterval = new FieldInfo(179, 2);
            /// <summary>
            /// This final reserved run of 73 bytes ends the layout at byte 254.
            /// </summary>
            public static FieldInfo reserved4 = new FieldInfo(181, 73);
        }

        /// <summary>
        /// A 3-byte unsigned value is at most 16777215, which fits an int, so these properties stay
        /// int? rather than uint?.
        /// </summary>
        public int? keywordsSpecifiedFlags { get { return MfData.ConvertUnsignedBinary3(data, 0); } }
        public int? keywordsFailedFlags { get { return MfData.ConvertUnsignedBinary3(data, 3); } }
        public int? statisticsFlags { get { return MfData.ConvertUnsignedBinary1(data, 6); } }
        public int? keywordsFailedFlags2 { get { return MfData.ConvertUnsignedBinary1(data, 7); } }
        public int? auditFlags { get { return MfData.ConvertUnsignedBinary1(data, 8); } }
        public int? keywordsSpecifiedFlags2 { get { return MfData.ConvertUnsignedBinary1(data, 9); } }
        public int? changeInterval { get { return MfData.ConvertUnsignedBinary1(data, 10); } }
        public int? terminalFlags { get { return MfData.ConvertUnsignedBinary1(data, 11); } }
        public int? currentStatisticsFlags { get { return MfData.ConvertUnsignedBinary1(data, 12); } }
        public int? currentAuditFlags { get { return MfData.ConvertUnsignedBinary1(data, 13); } }
        public int? reserved1 { get { return MfData.ConvertUnsignedBinary1(data, 14); } }
        /// <summary>
        /// The two-byte read at 15 yields values up to 65535.
        /// </summary>
        public int? currentMiscFlags { get { return MfData.ConvertUnsignedBinary2(data, 15); } }
        public int? maximumPasswordInterval { get { return MfData.ConvertUnsignedBinary1(data, 17); } }
        public int? passwordHistoryGeneration { get { return MfData.ConvertUnsignedBinary1(data, 18); } }
        public int? passwordRevoke { get { return MfData.ConvertUnsignedBinary1(data, 19); } }
        public int? passwordWarning { get { return MfData.ConvertUnsignedBinary1(data, 20); } }
        /// <summary>
        /// Returned as bytes through ConvertData, with no text conversion, covering offsets 21
        /// through 100.
        /// </summary>
        public byte[] passwordSyntax { get { return MfData.ConvertData(data, 21, 80); } }
        public int? useridInactive { get { return MfData.ConvertUnsignedBinary1(data, 101); } }
        public int? keywordsSpecifiedFlags3 { get { return MfData.ConvertUnsignedBinary3(data, 102); } }
        public int? keywordsFailedFlags3 { get { return MfData.ConvertUnsignedBinary3(data, 105); } }
        /// <summary>
        /// The text field dsnPrefix is 8 bytes at 108, read as a string.
        /// </summary>
        public string dsnPrefix { get { return MfData.ConvertEbcdic(data, 108, 8); } }
        public int? keywordsSpecifiedFlags4 { get { return MfData.ConvertUnsignedBinary3(data, 116); } }
        public int? keywordsFailedFlags4 { get { return MfData.ConvertUnsignedBinary3(data, 119); } }
        public int? eraseOnScratchSecurityLevel { get { return MfData.ConvertUnsignedBinary1(data, 122); } }
        /// <summary>
        /// The 2-byte retentionPeriod value ranges from 0 to 65535.
        /// </summary>
        public int? retentionPeriod { get { return MfData.ConvertUnsignedBinary2(data, 123); } }
        public int? currentMiscFlags2 { get { return MfData.ConvertUnsignedBinary1(data, 125); } }
        public int? reserved2 { get { return MfData.ConvertUnsignedBinary1(data, 126); } }
        /// <summary>
        /// Four unsigned bytes can reach 4294967295, which is above int.MaxValue (2147483647), so
        /// the 4-byte flag fields are uint? to avoid overflow.
        /// </summary>
        public uint? keywordsSpecifiedFlags5 { get { return MfData.ConvertUnsignedBinary4(data, 127); } }
        public uint? keywordsFailedFlags5 { get { return MfData.ConvertUnsignedBinary4(data, 131); } }
        public int? seclevelAudit {get {return MfData.ConvertUnsignedBinary1(data, 135);}}
        public int? sessionInterval {get {return MfData.ConvertUnsignedBinary2(data, 136);}}
        public int? datasetLogOptions {get {return MfData.ConvertUnsignedBinary1(data, 138);}}
        /// <summary>
        /// Two bytes at 139 and 140; the 8-byte text field njeUserid follows at 141.
        /// </summary>
        public int? currentMultiLevelSecurityFlags {get {return MfData.ConvertUnsignedBinary2(data, 139);}}
        public string njeUserid {get {return MfData.ConvertEbcdic(data, 141, 8);}}
        public string undefinedUserid {get {return MfData.ConvertEbcdic(data, 149, 8);}}
        public int? passwordMinchange {get {return MfData.ConvertUnsignedBinary1(data, 157);}}
        public int? reserved3 {get {return MfData.ConvertUnsignedBinary1(data, 158);}}
        /// <summary>
        /// As with the fifth pair, these 4-byte reads at 159 and 163 return uint?.
        /// </summary>
        public uint? keywordsSpecifiedFlags6 {get {return MfData.ConvertUnsignedBinary4(data, 159);}}
        public uint? keywordsFailedFlags6 {get {return MfData.ConvertUnsignedBinary4(data, 163);}}
        /// <summary>
        /// Both language fields are 3-byte strings, at 167 and 170.
        /// </summary>
        public string primaryLanguage {get {return MfData.ConvertEbcdic(data, 167, 3);}}
        public string secondaryLanguage {get {return MfData.ConvertEbcdic(data, 170, 3);}}
        public int? asteriskFlags {get {return MfData.ConvertUnsignedBinary1(data, 173);}}
        public int? kerbLvl {get {return MfData.ConvertUnsignedBinary1(data, 174);}}
        public int? currentMultiLevelSecurityFlags2 {get {return MfData.ConvertUnsignedBinary1(data, 175);}}
        public int? currentMinChange {get {return MfData.ConvertUnsignedBinary1(data, 176);}}
        public int? currentPasswordFlags {get {return MfData.ConvertUnsignedBinary1(data, 177);}}
        public int? passwordAlg {get {return MfData.ConvertUnsignedBinary1(data, 178);}}
        /// <summary>
        /// The last decoded number, a 2-byte value at 179 and 180, directly precedes the reserved
        /// tail.
        /// </summary>
        public int? phraseInterval {get {return MfData.ConvertUnsignedBinary2(data, 179);}}
        /// <summary>
        /// Returns the 73 trailing bytes from offset 181 as-is.
        /// </summary>
        public byte[] reserved4 { get { return MfData.ConvertData(data, 181, 73); } }
    }
}
