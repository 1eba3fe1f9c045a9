namespace com.lornelor.smf.cics.statistics {
    using System;
    using System.Linq;
    using NodaTime;
    using System.Net;

    using com.lornelor.common;
    using com.lornelor.smf.cics.statistics.values;

    /// <summary>
    /// <para>Defines the DFHWBRDS DSECT.</para>
    /// <para>Statistics for CICS URIMAP resource.</para>
    /// <para>Source Macro - DFHWEBST TYPE=WEBURIMAP</para>
    /// </summary>
    public class WebUrimapResourceStatistics : SmfData
    {
        /**
         * <summary>SMF 110 subtype for WebUrimap statistics (set in WbrdsId field)</summary>
         */
        public const uint WBRIDR = 104;

        /**
         * <summary>Version number for this version of CICS and z/OS (set in WbrdsVers field)</summary>
         */
        public const uint WBR_VERS = 1;

        /**
         * <summary>Length of data from DFHWBRDS DSECT</summary>
         */
        public const uint WBRDS_LENGTH = 1188;

        /**
         * <summary>Fields and offsets for data from DFHWBRDS DSECT</summary>
         */
        internal static class Field
        {
            /// <summary>
            /// Offsets are relative to the start of this section, not the whole SMF record, and
            /// lengths are in bytes. Each getter returns null when the record is too short to hold
            /// the field, so a truncated section still yields its leading fields. The Length of
            /// fixed binary fields is not read by their getters; only text fields pass Length on.
            /// </summary>
            public static FieldInfo wbrdsLen = new FieldInfo(0, 2);
            /// <summary>
            /// Holds the section identifier that is compared against WBRIDR (104) to recognise this
            /// layout.
            /// </summary>
            public static FieldInfo wbrdsId = new FieldInfo(2, 2);
            /// <summary>
            /// A one-byte version at offset 4. Bytes 5 to 7 are not mapped, so the name starts at
            /// offset 8.
            /// </summary>
            public static FieldInfo wbrdsVers = new FieldInfo(4, 1);
            /// <summary>
            /// Eight bytes of EBCDIC text, decoded by ConvertEbcdic.
            /// </summary>
            public static FieldInfo wbrUrimapName = new FieldInfo(8, 8);
            /// <summary>
            /// Offsets 16 to 21 are one-byte codes. The typed getter maps each through its values
            /// table, and the RawValue getter keeps the number for codes that table does not know.
            /// </summary>
            public static FieldInfo wbrUrimapUsage = new FieldInfo(16, 1);
            public static FieldInfo wbrUrimapScheme = new FieldInfo(17, 1);
            public static FieldInfo wbrUrimapAnalyzerUse = new FieldInfo(18, 1);
            public static FieldInfo wbrUrimapRedirectType = new FieldInfo(19, 1);
            public static FieldInfo wbrUrimapAuthenticate = new FieldInfo(20, 1);
            /// <summary>
            /// Offset 22 is not mapped, so Entrypoint sits at 23 rather than 22. Keep the gap if
            /// fields are added.
            /// </summary>
            public static FieldInfo wbrUrimapAttls = new FieldInfo(21, 1);
            public static FieldInfo wbrUrimapEntrypoint = new FieldInfo(23, 1);
            /// <summary>
            /// Hostname covers bytes 24 to 139 (24 + 116 = 140), so the port follows directly at
            /// 140.
            /// </summary>
            public static FieldInfo wbrUrimapHostname = new FieldInfo(24, 116);
            /// <summary>
            /// A four-byte unsigned port read as uint. Zero is returned as 0, not null; null only
            /// means the record is too short.
            /// </summary>
            public static FieldInfo wbrUrimapPort = new FieldInfo(140, 4);
            /// <summary>
            /// Path covers bytes 144 to 398 (144 + 255 = 399). Byte 399 is not mapped, so the
            /// template name starts at 400.
            /// </summary>
            public static FieldInfo wbrUrimapPath = new FieldInfo(144, 255);
            public static FieldInfo wbrUrimapTemplatename = new FieldInfo(400, 48);
            /// <summary>
            /// HFS file covers 448 to 702 (448 + 255 = 703). Byte 703 is a one-byte gap before the
            /// location at 704.
            /// </summary>
            public static FieldInfo wbrUrimapHfsfile = new FieldInfo(448, 255);
            /// <summary>
            /// Location covers 704 to 958 (704 + 255 = 959). Bytes 959 to 963 are not mapped before
            /// TransId at 964.
            /// </summary>
            public static FieldInfo wbrUrimapLocation = new FieldInfo(704, 255);
            /// <summary>
            /// From 964 to 1039, the name fields run back to back with no gaps: 964 + 4 = 968, 968
            /// + 8 = 976, and so on up to 1032 + 8 = 1040.
            /// </summary>
            public static FieldInfo wbrUrimapTransId = new FieldInfo(964, 4);
            public static FieldInfo wbrUrimapTcpipservice = new FieldInfo(968, 8);
            public static FieldInfo wbrUrimapConverter = new FieldInfo(976, 8);
            public static FieldInfo wbrUrimapProgramName = new FieldInfo(984, 8);
            public static FieldInfo wbrUrimapWebservice = new FieldInfo(992, 32);
            public static FieldInfo wbrUrimapPipeline = new FieldInfo(1024, 8);
            public static FieldInfo wbrUrimapAtomservice = new FieldInfo(1032, 8);
            /// <summary>
            /// The counters from 1040 onward are four-byte unsigned values read as uint.
            /// </summary>
            public static FieldInfo wbrUrimapReferenceCount = new FieldInfo(1040, 4);
            public static FieldInfo wbrUrimapMatchDisabled = new FieldInfo(1044, 4);
            /// <summary>
            /// MatchRedirect ends at 1052. Bytes 1052 to 1055 are not mapped, so SocketClose starts
            /// at 1056.
            /// </summary>
            public static FieldInfo wbrUrimapMatchRedirect = new FieldInfo(1048, 4);
            /// <summary>
            /// Only the RawValue getter reads this offset. The Duration getter throws before it
            /// ever touches the data.
            /// </summary>
            public static FieldInfo wbrUrimapSocketclose = new FieldInfo(1056, 4);
            public static FieldInfo wbrUrimapSockpoolsize = new FieldInfo(1060, 4);
            public static FieldInfo wbrUrimapSockpoolsizePeak = new FieldInfo(1064, 4);
            public static FieldInfo wbrUrimapSocketsReclaimed = new FieldInfo(1068, 4);
            /// <summary>
            /// SocketsTimedout ends at 1076. Bytes 1076 to 1087 are not mapped before the IP
            /// address text at 1088.
            /// </summary>
            public static FieldInfo wbrUrimapSocketsTimedout = new FieldInfo(1072, 4);
            /// <summary>
            /// 39 bytes of text, read both as an IPAddress and as raw EBCDIC. 1088 + 39 = 1127,
            /// which places the family byte immediately after it.
            /// </summary>
            public static FieldInfo wbrUrimapIpAddress = new FieldInfo(1088, 39);
            /// <summary>
            /// Bytes 1128 to 1143 are not mapped before DefineSource at 1144.
            /// </summary>
            public static FieldInfo wbrUrimapIpFamily = new FieldInfo(1127, 1);
            public static FieldInfo wbrUrimapDefineSource = new FieldInfo(1144, 8);
            /// <summary>
            /// Eight-byte STCK-format clock value. Binary8xStckLocalTime turns it into a
            /// LocalDateTime, and ConvertUnsignedBinary8 exposes the same bytes as a ulong.
            /// </summary>
            public static FieldInfo wbrUrimapChangeTime = new FieldInfo(1152, 8);
            public static FieldInfo wbrUrimapChangeUserid = new FieldInfo(1160, 8);
            /// <summary>
            /// The change and install agents are two-byte codes, read with ConvertUnsignedBinary2
            /// rather than the one-byte reader used for the earlier codes.
            /// </summary>
            public static FieldInfo wbrUrimapChangeAgent = new FieldInfo(1168, 2);
            public static FieldInfo wbrUrimapInstallAgent = new FieldInfo(1170, 2);
            public static FieldInfo wbrUrimapInstallTime = new FieldInfo(1172, 8);
            /// <summary>
            /// The last field ends at 1180 + 8 = 1188, which equals WBRDS_LENGTH. A new field past
            /// this offset would exceed that declared length.
            /// </summary>
            public static FieldInfo wbrUrimapInstallUserid = new FieldInfo(1180, 8);
        }

        // private constructor - use create instead
        private WebUrimapResourceStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /************************** start of field methods ********************************/

        /**
         * <summary>The length in bytes of this data section. The length includes the length of the WBRDS_LENGTH field.</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrdsLen { get { return data.ConvertUnsignedBinary2(Field.wbrdsLen.Offset); } }

        /**
         * <summary>The data section identifier for the statistics section. This field is set to WBRIDR by this version of the CICS System Manager.</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrdsId { get { return data.ConvertUnsignedBinary2(Field.wbrdsId.Offset); } }

        /**
         * <summary>Version number of statistics</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrdsVers { get { return data.ConvertUnsignedBinary1(Field.wbrdsVers.Offset); } }

        /**
         * <summary>Name of the URIMAP resource</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapName { get { return data.ConvertEbcdic(Field.wbrUrimapName.Offset, Field.wbrUrimapName.Length); } }

        /**
         * <summary>Usage type. This field is a 1 byte enumerated value that identifies the type of usage of the URIMAP resource. See WbrUrimapUsages for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>        
         */
        public WbrUrimapUsage? wbrUrimapUsage { get { return WbrUrimapUsages.value(data.ConvertUnsignedBinary1(Field.wbrUrimapUsage.Offset)); } }

        /**
         * <summary>Raw value from SMF. Usage type. This field is a 1 byte enumerated value that identifies the type of usage of the URIMAP resource. See WbrUrimapUsages for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>        
         */
        public int? wbrUrimapUsageRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapUsage.Offset); } }

        /**
         * <summary>Scheme. This field is a 1 byte enumerated value that identifies which URL scheme applies to this URIMAP resource. See WbrUrimapSchemes for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapScheme? wbrUrimapScheme { get { return WbrUrimapSchemes.value(data.ConvertUnsignedBinary1(Field.wbrUrimapScheme.Offset)); } }
        
        /**
         * <summary>Raw value from SMF. Scheme. This field is a 1 byte enumerated value that identifies which URL scheme applies to this URIMAP resource. See WbrUrimapSchemes for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapSchemeRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapScheme.Offset); } }

        /**
         * <summary>Analyzer use. This field is a 1 byte enumerated value that identifies whether the URIMAP is requesting analyzer validation. See WbrUrimapAnalyzerUses for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapAnalyzerUse? wbrUrimapAnalyzerUse { get { return WbrUrimapAnalyzerUses.value(data.ConvertUnsignedBinary1(Field.wbrUrimapAnalyzerUse.Offset)); } }
        
        /**
         * <summary>Raw value from SMF. Analyzer use. This field is a 1 byte enumerated value that identifies whether the URIMAP is requesting analyzer validation. See WbrUrimapAnalyzerUses for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapAnalyzerUseRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapAnalyzerUse.Offset); } }

        /**
         * <summary>Redirect or client-redirect. This field is a 1 byte enumerated value that specifies if the resource is redirecting. See WbrUrimapRedirectTypes for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapRedirectType? wbrUrimapRedirectType { get { return WbrUrimapRedirectTypes.value(data.ConvertUnsignedBinary1(Field.wbrUrimapRedirectType.Offset)); } }

        /**
         * <summary>Raw value from SMF. Redirect or client-redirect. This field is a 1 byte enumerated value that specifies if the resource is redirecting. See WbrUrimapRedirectTypes for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapRedirectTypeRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapRedirectType.Offset); } }

        /**
         * <summary>Authenticate attribute. This field is a 1 byte enumerated value. It identifies whether the AUTHENTICATE attribute is specified on the urimap definition. If the attribute is absent the value is AUTH_LOCAL_BASIC_DEC. See WbrUrimapAuthenticates for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapAuthenticate? wbrUrimapAuthenticate { get { return WbrUrimapAuthenticates.value(data.ConvertUnsignedBinary1(Field.wbrUrimapAuthenticate.Offset)); } }

        /**
         * <summary>Raw value from SMF. Authenticate attribute. This field is a 1 byte enumerated value. It identifies whether the AUTHENTICATE attribute is specified on the urimap definition. If the attribute is absent the value is AUTH_LOCAL_BASIC_DEC. See WbrUrimapAuthenticates for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapAuthenticateRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapAuthenticate.Offset); } }

        /**
         * <summary>ATTLS operand. This field is a 1 byte integer value that specifies whether ATTLS have been activated for this URIMAP. If ATTLS is a null value, then ATTLS=NO was specified. If ATTLS is any non-zero value, then ATTLS=YES was specified.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapAttls { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapAttls.Offset); } }

        /**
         * <summary>Program operand. This field is a 1 byte enumerated value that identifies the entry point of the user program specified with the PROGRAM operand on the resource definition. See WbrUrimapEntrypoints for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapEntrypoint? wbrUrimapEntrypoint { get { return WbrUrimapEntrypoints.value(data.ConvertUnsignedBinary1(Field.wbrUrimapEntrypoint.Offset)); } }

        /**
         * <summary>Raw value from SMF. Program operand. This field is a 1 byte enumerated value that identifies the entry point of the user program specified with the PROGRAM operand on the resource definition. See WbrUrimapEntrypoints for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapEntrypointRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapEntrypoint.Offset); } }

        /**
         * <summary>URIMAP hostname (host name component of value specified in definition processed by CICS).</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapHostname { get { return data.ConvertEbcdic(Field.wbrUrimapHostname.Offset, Field.wbrUrimapHostname.Length); } }

        /**
         * <summary>URIMAP port (port number, either from the port part of the authority value specified on the HOST attribute or from the value specified on the PORT attribute). This field is a 4 byte field. If the value is null (zero-length field), then the default port for the URIMAP scheme applies.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapPort { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapPort.Offset); } }

        /**
         * <summary>URIMAP path  (path component of value specified in definition processed by CICS).</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapPath { get { return data.ConvertEbcdic(Field.wbrUrimapPath.Offset, Field.wbrUrimapPath.Length); } }

        /**
         * <summary>URIMAP template-name</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapTemplatename { get { return data.ConvertEbcdic(Field.wbrUrimapTemplatename.Offset, Field.wbrUrimapTemplatename.Length); } }

        /**
         * <summary>URIMAP HFS-file</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapHfsfile { get { return data.ConvertEbcdic(Field.wbrUrimapHfsfile.Offset, Field.wbrUrimapHfsfile.Length); } }

        /**
         * <summary>URIMAP location</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapLocation { get { return data.ConvertEbcdic(Field.wbrUrimapLocation.Offset, Field.wbrUrimapLocation.Length); } }

        /**
         * <summary>TRANSID used to handle requests for ATOMSERVICE resources</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapTransId { get { return data.ConvertEbcdic(Field.wbrUrimapTransId.Offset, Field.wbrUrimapTransId.Length); } }

        /**
         * <summary>TCPIPSERVICE name</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapTcpipservice { get { return data.ConvertEbcdic(Field.wbrUrimapTcpipservice.Offset, Field.wbrUrimapTcpipservice.Length); } }

        /**
         * <summary>CONVERTER program</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapConverter { get { return data.ConvertEbcdic(Field.wbrUrimapConverter.Offset, Field.wbrUrimapConverter.Length); } }

        /**
         * <summary>PROGRAM name</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapProgramName { get { return data.ConvertEbcdic(Field.wbrUrimapProgramName.Offset, Field.wbrUrimapProgramName.Length); } }

        /**
         * <summary>WEBSERVICE name</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapWebservice { get { return data.ConvertEbcdic(Field.wbrUrimapWebservice.Offset, Field.wbrUrimapWebservice.Length); } }

        /**
         * <summary>PIPELINE configuration resource name</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapPipeline { get { return data.ConvertEbcdic(Field.wbrUrimapPipeline.Offset, Field.wbrUrimapPipeline.Length); } }

        /**
         * <summary>ATOMSERVICE name</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapAtomservice { get { return data.ConvertEbcdic(Field.wbrUrimapAtomservice.Offset, Field.wbrUrimapAtomservice.Length); } }

        /**
         * <summary>Reference count (count of newly created current sockets using this URIMAP). This field is a 4 byte unsigned integer.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapReferenceCount { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapReferenceCount.Offset); } }

        /**
         * <summary>Match on disabled URIMAP count. This field is a 4 byte unsigned integer.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapMatchDisabled { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapMatchDisabled.Offset); } }

        /**
         * <summary>Match on REDIRECTTYPE=PERMANENT URIMAP count. This field is a 4 byte unsigned integer.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapMatchRedirect { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapMatchRedirect.Offset); } }

        /**
         * <summary>Idle timeout interval of this URIMAP definition. The units of this field are undefined, so reading it throws an exception.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapSocketclose"/></remarks>
         * <returns>Does not return; always throws</returns>
         */
        public Duration? wbrUrimapSocketclose
        {
            // This getter never reads the record, so it throws even for a short or empty section.
            // wbrUrimapSocketcloseSeconds calls it and therefore throws as well. Only
            // wbrUrimapSocketcloseRawValue returns the stored number.
            get
            {
                // Callers that iterate over every property, for example by reflection or
                // serialisation, will hit this exception. Such code must skip this member and the
                // Seconds member.
                throw new Exception("Units for this field are undefined - please contact Nimbus Labs");
            }
        }

        /**
         * <summary>Idle timeout interval of this URIMAP definition converted to seconds</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapSocketclose"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public double? wbrUrimapSocketcloseSeconds { get { return MfData.ToSeconds(this.wbrUrimapSocketclose); } }

        /**
         * <summary>Raw value from SMF. Idle timeout interval of this URIMAP definition</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapSocketclose"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapSocketcloseRawValue { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapSocketclose.Offset); } }

        /**
         * <summary>%full host, post port as allocated from the start of the client socket pool area. This field is a 4 byte field specifying a size in bytes.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapSockpoolsize { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapSockpoolsize.Offset); } }

        /**
         * <summary>%full host, post port in use from the start of the client socket pool area. This field is a 4 byte field specifying a size in bytes.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapSockpoolsizePeak { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapSockpoolsizePeak.Offset); } }

        /**
         * <summary>Sockets reclaimed count for URIMAP resource. This field is a 4 byte unsigned integer. This field is 0 if the URIMAP specified SOCKETCLOSE(0).</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapSocketsReclaimed { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapSocketsReclaimed.Offset); } }

        /**
         * <summary>Sockets timed out count for URIMAP resource. This field is a 4 byte unsigned integer. This field is 0 if the URIMAP specified SOCKETCLOSE(0).</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? wbrUrimapSocketsTimedout { get { return data.ConvertUnsignedBinary4(Field.wbrUrimapSocketsTimedout.Offset); } }

        /**
         * <summary>IP address value (host name component of value specified in definition processed by CICS).</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public IPAddress wbrUrimapIpAddress { get { return data.ConvertInetTextAddress(Field.wbrUrimapIpAddress.Offset, Field.wbrUrimapIpAddress.Length); } }

        /**
         * <summary>Raw value from SMF. IP address value (host name component of value specified in definition processed by CICS).</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapIpAddressRawValue { get { return data.ConvertEbcdic(Field.wbrUrimapIpAddress.Offset, Field.wbrUrimapIpAddress.Length); } }

        /**
         * <summary>Format of URIMAP host IP address. Zero length implies Hostname is not an IP Address. This field is a 1 byte enumerated value. See WbrUrimapIPFamilys for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapIPFamily? wbrUrimapIpFamily { get { return WbrUrimapIPFamilys.value(data.ConvertUnsignedBinary1(Field.wbrUrimapIpFamily.Offset)); } }

        /**
         * <summary>Raw value from SMF. Format of URIMAP host IP address. This field is a 1 byte enumerated value. See WbrUrimapIPFamilys for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapIpFamily"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapIpFamilyRawValue { get { return data.ConvertUnsignedBinary1(Field.wbrUrimapIpFamily.Offset); } }

        /**
         * <summary>Source of URIMAP definition</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapDefineSource { get { return data.ConvertEbcdic(Field.wbrUrimapDefineSource.Offset, Field.wbrUrimapDefineSource.Length); } }

        /**
         * <summary>Timestamp of last change of this URIMAP definition converted to a LocalDateTime</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapChangeTime"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public LocalDateTime? wbrUrimapChangeTime { get { return data.Binary8xStckLocalTime(Field.wbrUrimapChangeTime.Offset); } }

        /**
         * <summary>Raw value from SMF. Timestamp of last change of this URIMAP definition</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapChangeTime"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public ulong? wbrUrimapChangeTimeRawValue { get { return data.ConvertUnsignedBinary8(Field.wbrUrimapChangeTime.Offset); } }

        /**
         * <summary>Userid of last change of this URIMAP definition</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapChangeUserid { get { return data.ConvertEbcdic(Field.wbrUrimapChangeUserid.Offset, Field.wbrUrimapChangeUserid.Length); } }

        /**
         * <summary>Agent of last change of this URIMAP definition. This field is a 2 byte enumerated value that identifies the agent which changed the resource. See WbrUrimapChangeAgents for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapChangeAgent? wbrUrimapChangeAgent { get { return WbrUrimapChangeAgents.value(data.ConvertUnsignedBinary2(Field.wbrUrimapChangeAgent.Offset)); } }

        /**
         * <summary>Raw value from SMF. Agent of last change of this URIMAP definition. This field is a 2 byte enumerated value that identifies the agent which changed the resource. See WbrUrimapChangeAgents for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapChangeAgentRawValue { get { return data.ConvertUnsignedBinary2(Field.wbrUrimapChangeAgent.Offset); } }

        /**
         * <summary>Agent that created the URIMAP. This field is a 2 byte enumerated value that identifies the agent which created the resource. See WbrUrimapInstallAgents for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public WbrUrimapInstallAgent? wbrUrimapInstallAgent { get { return WbrUrimapInstallAgents.value(data.ConvertUnsignedBinary2(Field.wbrUrimapInstallAgent.Offset)); } }

        /**
         * <summary>Raw value from SMF. Agent that created the URIMAP. This field is a 2 byte enumerated value that identifies the agent which created the resource. See WbrUrimapInstallAgents for individual values.</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? wbrUrimapInstallAgentRawValue { get { return data.ConvertUnsignedBinary2(Field.wbrUrimapInstallAgent.Offset); } }

        /**
         * <summary>Timestamp of resource creation converted to a LocalDateTime</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapInstallTime"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public LocalDateTime? wbrUrimapInstallTime { get { return data.Binary8xStckLocalTime(Field.wbrUrimapInstallTime.Offset); } }

        /**
         * <summary>Raw value from SMF. Timestamp of resource creation</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=<see cref="wbrUrimapInstallTime"/></remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public ulong? wbrUrimapInstallTimeRawValue { get { return data.ConvertUnsignedBinary8(Field.wbrUrimapInstallTime.Offset); } }

        /**
         * <summary>Userid that created the URIMAP resource</summary>
         * <remarks>Source macro - DFHWEBST TYPE=WEBURIMAP,URIMAPINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string wbrUrimapInstallUserid { get { return data.ConvertEbcdic(Field.wbrUrimapInstallUserid.Offset, Field.wbrUrimapInstallUserid.Length); } }

        /**************************** end of field methods ********************************/


        // factory method
        public static WebUrimapResourceStatistics create(Byte[] Data, int offset, int length)
        {
            // The constructor is private, so this factory is the only way to build an instance.
            // The offset and length are passed straight to SmfData, which bounds the reads that
            // can return null.
            return new WebUrimapResourceStatistics(Data, offset, length);
        }
    }
}
