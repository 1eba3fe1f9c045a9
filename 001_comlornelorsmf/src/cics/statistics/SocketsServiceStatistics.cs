/*
 * Decodes one sockets-service statistics section from an SMF record. Each field is a read-only
 * property that converts the bytes at a fixed offset inside the section's data every time it is
 * read. Nothing is cached: each getter calls an MfData converter afresh, so a property reflects
 * whatever bytes the base SmfData holds at that moment. The constructor is private, so callers
 * build an instance through create and then read properties in any order. Field records the same
 * offsets and lengths as a separate table, but the getters pass their own literal offsets, so the
 * two must be edited together.
 */
using System.Net;
using NodaTime;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    public class SocketsServiceStatistics : SmfData
    {
        /// <summary>
        /// Full section size in bytes. The mapped fields end at 448 (sorTcpipsOptionspgm, 440 plus
        /// 8), so no property reads bytes 448 to 503.
        /// </summary>
        public const uint SORDS_LENGTH = 504;
        /// <summary>
        /// Section id this class decodes; it is set from Stid.STISOR (108), so the two cannot drift
        /// apart.
        /// </summary>
        public const uint SORIDR = (uint)Stid.STISOR;
		public const uint SOR_VERS = 1;

        /// <summary>
        /// Private by C# default, which leaves create as the way in from outside the class; it
        /// passes the buffer, start offset and length straight to SmfData.
        /// </summary>
        SocketsServiceStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offset and length of each field, relative to the section start. Gaps between entries,
        /// such as 5 to 7, 92 to 107 and 139 to 151, have no entry and no getter.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo sordsLen = new FieldInfo(0, 2);
            public static FieldInfo sordsId = new FieldInfo(2, 2);
            public static FieldInfo sordsVers = new FieldInfo(4, 1);
            public static FieldInfo sorServiceName = new FieldInfo(8,8);
            public static FieldInfo sorTransAttached = new FieldInfo(16,4);
            public static FieldInfo sorCurrentConns = new FieldInfo(20,4);
            public static FieldInfo sorPeakConns = new FieldInfo(24,4);
            public static FieldInfo sorOpenGmt = new FieldInfo(28, 8);
            public static FieldInfo sorOpenLocal = new FieldInfo(36, 8);
            public static FieldInfo sorCloseGmt = new FieldInfo(44, 8);
            public static FieldInfo sorCloseLocal = new FieldInfo(52, 8);
            public static FieldInfo sorPortNumber = new FieldInfo(60, 2);
            public static FieldInfo sorSslSupport = new FieldInfo(62, 1);
            public static FieldInfo sorBacklog = new FieldInfo(64, 4);
            public static FieldInfo sorSends = new FieldInfo(68, 4);
            public static FieldInfo sorBytesSent = new FieldInfo(72, 8);
            public static FieldInfo sorReceives = new FieldInfo(80, 4);
            public static FieldInfo sorBytesReceived = new FieldInfo(84, 8);
            /// <summary>
            /// 18 bytes ending at 126, so bytes 126 and 127 fall between this field and
            /// sorProtocol.
            /// </summary>
            public static FieldInfo sorWlmGroup = new FieldInfo(108, 18);
            public static FieldInfo sorProtocol = new FieldInfo(128, 8);
            public static FieldInfo sorAuthenticate = new FieldInfo(136, 1);
            public static FieldInfo sorPrivacy = new FieldInfo(137, 1);
            public static FieldInfo sorAttachsec = new FieldInfo(138, 1);
            public static FieldInfo sorMaxdataLength = new FieldInfo(152, 4);
            public static FieldInfo sorTcpipsTranid = new FieldInfo(156,4);
            public static FieldInfo sorTcpipsUrm = new FieldInfo(160, 8);
            public static FieldInfo sorTcpipsMaxPersist = new FieldInfo(168, 4);
            public static FieldInfo sorTcpipsNonPersist = new FieldInfo(172,4);
            /// <summary>
            /// 39 bytes is exactly the longest full-form IPv6 text (eight groups of four hex digits
            /// plus seven colons), so the field can hold either address family as text; sorIpFamily
            /// at 231 follows directly.
            /// </summary>
            public static FieldInfo sorIpAddress = new FieldInfo(192, 39);
            public static FieldInfo sorIpFamily = new FieldInfo(231, 1);
            /// <summary>
            /// 116 bytes from 232 end at 348, which leaves 348 to 351 unmapped before
            /// sorDefineSource.
            /// </summary>
            public static FieldInfo sorHostname = new FieldInfo(232, 116);
            public static FieldInfo sorDefineSource = new FieldInfo(352, 8);
            public static FieldInfo sorChangeTime = new FieldInfo(360, 8);
            public static FieldInfo sorChangeUserid = new FieldInfo(368, 8);
            public static FieldInfo sorChangeAgent = new FieldInfo(376, 2);
            public static FieldInfo sorInstallAgent = new FieldInfo(378, 2);
            public static FieldInfo sorInstallTime = new FieldInfo(380, 8);
            public static FieldInfo sorInstallUserid = new FieldInfo(388, 8);
            public static FieldInfo sorTotalConns = new FieldInfo(396, 4);
            public static FieldInfo sorNonpAtMaxpersist = new FieldInfo(400, 4);
            public static FieldInfo sorNonpAtTaskLimit = new FieldInfo(404, 4);
            public static FieldInfo sorDiscAtTaskLimit = new FieldInfo(408, 4);
            public static FieldInfo sorDiscAtMaxUses = new FieldInfo(412, 4);
            public static FieldInfo sorCurrBacklog = new FieldInfo(416, 4);
            public static FieldInfo sorConnsDropped = new FieldInfo(420, 4);
            public static FieldInfo sorConnLastDropped = new FieldInfo(424, 8);
            public static FieldInfo sorCurrMaxBacklog = new FieldInfo(432, 4);
            public static FieldInfo sorRequests = new FieldInfo(436, 4);
            public static FieldInfo sorTcpipsOptionspgm = new FieldInfo(440,8);
        }

        public int? sordsLen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? sordsId { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? sordsVers { get { return MfData.ConvertSignedBinary1(data, 4); } }
        public string sorServiceName { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public uint? sorTransAttached { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? sorCurrentConns { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public uint? sorPeakConns { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        /// <summary>
        /// Timestamp fields come in pairs. The typed getter converts the 8 bytes at the offset,
        /// giving a ZonedDateTime for the GMT copies and a LocalDateTime for the local ones. The
        /// RawValue getter returns the same 8 bytes as an unsigned number, so callers can still see
        /// the stored value whatever the conversion yields.
        /// </summary>
        public ZonedDateTime? sorOpenGmt { get { return MfData.Binary8xStckTime(data, 28); } }
        public ulong? sorOpenGmtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 28); } }
        public LocalDateTime? sorOpenLocal { get { return MfData.Binary8xStckLocalTime(data, 36); } }
        public ulong? sorOpenLocalRawValue { get { return MfData.ConvertUnsignedBinary8(data, 36); } }
        public ZonedDateTime? sorCloseGmt { get { return MfData.Binary8xStckTime(data, 44); } }
        public ulong? sorCloseGmtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 44); } }
        public LocalDateTime? sorCloseLocal { get { return MfData.Binary8xStckLocalTime(data, 52); } }
        public ulong? sorCloseLocalRawValue { get { return MfData.ConvertUnsignedBinary8(data, 52); } }
        public int? sorPortNumber { get { return MfData.ConvertUnsignedBinary2(data, 60); } }
        /// <summary>
        /// Coded one-byte fields are read twice: once passed through the matching lookup (here
        /// SorSslSupports.value) to give an enum, and once as the bare number in the RawValue
        /// getter, which keeps the code available as stored.
        /// </summary>
        public SorSslSupport? sorSslSupport { get { return SorSslSupports.value(MfData.ConvertUnsignedBinary1(data, 62)); } }
        public int? sorSslSupportRawValue { get { return MfData.ConvertUnsignedBinary1(data, 62); } }
        public uint? sorBacklog { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public uint? sorSends { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public ulong? sorBytesSent { get { return MfData.ConvertUnsignedBinary8(data, 72); } }
        public uint? sorReceives { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        public ulong? sorBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, 84); } }
        public string sorWlmGroup { get { return MfData.ConvertEbcdic(data, 108, 18); } }
        public string sorProtocol { get { return MfData.ConvertEbcdic(data, 128, 8); } }
        public SorAuthenticate? sorAuthenticate { get { return SorAuthenticates.value(MfData.ConvertUnsignedBinary1(data, 136)); } }
        public int? sorAuthenticateRawValue { get { return MfData.ConvertUnsignedBinary1(data, 136); } }
        public SorPrivacy? sorPrivacy { get { return SorPrivacys.value(MfData.ConvertUnsignedBinary1(data, 137)); } }
        public int? sorPrivacyRawValue { get { return MfData.ConvertUnsignedBinary1(data, 137); } }
        public SorAttachsec? sorAttachsec { get { return SorAttachsecs.value(MfData.ConvertUnsignedBinary1(data, 138)); } }
        public int? sorAttachsecRawValue { get { return MfData.ConvertUnsignedBinary1(data, 138); } }
        public uint? sorMaxdataLength { get { return MfData.ConvertUnsignedBinary4(data, 152); } }
        public string sorTcpipsTranid { get { return MfData.ConvertEbcdic(data, 156, 4); } }
        public string sorTcpipsUrm { get { return MfData.ConvertEbcdic(data, 160, 8); } }
        public uint? sorTcpipsMaxPersist { get { return MfData.ConvertUnsignedBinary4(data, 168); } }
        public uint? sorTcpipsNonPersist { get { return MfData.ConvertUnsignedBinary4(data, 172); } }
        /// <summary>
        /// Parses the 39 text bytes into an IPAddress; sorIpAddressRawValue below returns the same
        /// bytes as EBCDIC text, so the source characters stay visible alongside the parsed
        /// address.
        /// </summary>
        public IPAddress sorIpAddress { get { return MfData.ConvertInetTextAddress(data, 192, 39); } }
        public string sorIpAddressRawValue { get { return MfData.ConvertEbcdic(data, 192, 39); } }
        public SorIPFamily? sorIpFamily { get { return SorIPFamilys.value(MfData.ConvertUnsignedBinary1(data, 231)); } }
        public int? sorIpFamilyRawValue { get { return MfData.ConvertUnsignedBinary1(data, 231); } }
        public string sorHostname { get { return MfData.ConvertEbcdic(data, 232, 116); } }
        public string sorDefineSource { get { return MfData.ConvertEbcdic(data, 352, 8); } }
        /// <summary>
        /// Change, install and last-dropped times have only local-time getters plus raw values;
        /// unlike the open and close times, there is no GMT copy at these offsets.
        /// </summary>
        public LocalDateTime? sorChangeTime { get { return MfData.Binary8xStckLocalTime(data, 360); } }
        public ulong? sorChangeTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 360); } }
        public string sorChangeUserid { get { return MfData.ConvertEbcdic(data, 368, 8); } }
        /// <summary>
        /// Agent codes are two bytes wide, unlike the one-byte coded fields above, so they go
        /// through ConvertUnsignedBinary2 before the lookup.
        /// </summary>
        public SorChangeAgent? sorChangeAgent { get { return SorChangeAgents.value(MfData.ConvertUnsignedBinary2(data, 376)); } }
        public int? sorChangeAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, 376); } }
        public SorInstallAgent? sorInstallAgent { get { return SorInstallAgents.value(MfData.ConvertUnsignedBinary2(data, 378)); } }
        public int? sorInstallAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, 378); } }
        public LocalDateTime? sorInstallTime { get { return MfData.Binary8xStckLocalTime(data, 380); } }
        public ulong? sorInstallTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 380); } }
        public string sorInstallUserid { get { return MfData.ConvertEbcdic(data, 388, 8); } }
        public uint? sorTotalConns { get { return MfData.ConvertUnsignedBinary4(data, 396); } }
        public uint? sorNonpAtMaxpersist { get { return MfData.ConvertUnsignedBinary4(data, 400); } }
        public uint? sorNonpAtTaskLimit { get { return MfData.ConvertUnsignedBinary4(data, 404); } }
        public uint? sorDiscAtTaskLimit { get { return MfData.ConvertUnsignedBinary4(data, 408); } }
        public uint? sorDiscAtMaxUses { get { return MfData.ConvertUnsignedBinary4(data, 412); } }
        public uint? sorCurrBacklog { get { return MfData.ConvertUnsignedBinary4(data, 416); } }
        public uint? sorConnsDropped { get { return MfData.ConvertUnsignedBinary4(data, 420); } }
        public LocalDateTime? sorConnLastDropped { get { return MfData.Binary8xStckLocalTime(data, 424); } }
        public ulong? sorConnLastDroppedRawValue { get { return MfData.ConvertUnsignedBinary8(data, 424); } }
        public uint? sorCurrMaxBacklog { get { return MfData.ConvertUnsignedBinary4(data, 432); } }
        public uint? sorRequests { get { return MfData.ConvertUnsignedBinary4(data, 436); } }
        public string sorTcpipsOptionspgm { get { return MfData.ConvertEbcdic(data, 440, 8); } }

        /// <summary>
        /// Public factory; each call wraps the given buffer, offset and length in a new instance,
        /// with no check of the section id or length here.
        /// </summary>
        public static SocketsServiceStatistics create(byte[] Data, int offset, int length)
        {
            return new SocketsServiceStatistics(Data, offset, length);
        }
    }
}
