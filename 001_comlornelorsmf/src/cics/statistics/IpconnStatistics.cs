/*
 * Gives typed, read-only access to one IPCONN statistics record held in a byte array. The nested
 * Field table pairs each field with an offset and byte length, and each property passes that
 * offset to an MfData converter over the inherited data buffer. Counters come back as nullable
 * unsigned integers, names and IDs as EBCDIC-decoded strings, 8-byte times as NodaTime values, and
 * one-byte or two-byte codes as enum values, most with a RawValue twin that returns the undecoded
 * number. The properties cache nothing: every getter reads the buffer again when called. Instances
 * are built only through the static create method.
 */
using System;
using System.Net;
using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Derives from SmfData, whose data field is the buffer that every getter below reads, using
    /// the offsets from Field.
    /// </summary>
    public class IpconnStatistics : SmfData
    {
        /// <summary>
        /// Size of the whole record in bytes, 580 (0x244). The last mapped field,
        /// isrFsFcBytesReceived, ends at 0x230 + 8 = 0x238 = 568, so no property reads the final 12
        /// bytes.
        /// </summary>
        public const uint ISRDS_LENGTH = 580;
        public const uint ISRIDR = 109;
        /// <summary>
        /// Version value 1, a public constant placed beside ISRIDR for the layout that Field
        /// describes.
        /// </summary>
        public const uint ISR_VERS = 0x01;

        /// <summary>
        /// Private, so callers must go through create; it passes Data, offset and length straight
        /// to SmfData and does no checks of its own.
        /// </summary>
        private IpconnStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Layout table: each FieldInfo pairs a hexadecimal byte offset with a length in bytes. The
        /// properties read Offset for every field but Length only for text fields. Offsets are not
        /// contiguous; for example isrdsVers ends at 0x005 while isrIpconnName starts at 0x008, and
        /// no property reads the bytes in such gaps.
        /// </summary>
        internal static class Field
        {   // ISRIPDSECT Offset Type Len Name(Dim)
            /// <summary>
            /// The header fields take bytes 0x000 to 0x004: a 2-byte length, a 2-byte id and a
            /// 1-byte version.
            /// </summary>
            public static FieldInfo isrdsLen = new FieldInfo(0x000, 2);
            public static FieldInfo isrdsId = new FieldInfo(0x002, 2);
            public static FieldInfo isrdsVers = new FieldInfo(0x004, 1);
            public static FieldInfo isrIpconnName = new FieldInfo(0x008, 8);
            public static FieldInfo isrApplid = new FieldInfo(0x010, 8);
            public static FieldInfo isrNetworkId = new FieldInfo(0x018, 8);
            /// <summary>
            /// Host name text runs 116 bytes, from 0x020 up to 0x094; isrPortNumber starts four
            /// bytes later at 0x098.
            /// </summary>
            public static FieldInfo isrHostName = new FieldInfo(0x020, 116);
            public static FieldInfo isrPortNumber = new FieldInfo(0x098, 4);
            /// <summary>
            /// Four consecutive one-byte codes at 0x09C to 0x09F, each decoded through its own enum
            /// lookup below.
            /// </summary>
            public static FieldInfo isrSslSupport = new FieldInfo(0x09C, 1);
            public static FieldInfo isrUserauth = new FieldInfo(0x09D, 1);
            public static FieldInfo isrLinkauth = new FieldInfo(0x09E, 1);
            public static FieldInfo isrMirrorlife = new FieldInfo(0x09F, 1);
            public static FieldInfo isrTcpipService = new FieldInfo(0x0A0, 8);
            /// <summary>
            /// The 8-byte service name ends at 0x0A8, leaving a 28-byte gap (0x0C4 - 0x0A8 = 0x1C)
            /// before this first counter.
            /// </summary>
            public static FieldInfo isrFsTsRequests = new FieldInfo(0x0C4, 4);
            /// <summary>
            /// Byte counts are 8 bytes wide and read as UInt64; request and session counts are 4
            /// bytes read as uint.
            /// </summary>
            public static FieldInfo isrFsTsBytesSent = new FieldInfo(0x0C8, 8);
            public static FieldInfo isrFsTsBytesReceived = new FieldInfo(0x0D0, 8);
            /// <summary>
            /// Times come in pairs of 8-byte values, a GMT form followed by a local form:
            /// 0x0D8/0x0E0 for creation and 0x0E8/0x0F0 for deletion.
            /// </summary>
            public static FieldInfo isrIpconnGmtCreateTime = new FieldInfo(0x0D8, 8);
            public static FieldInfo isrIpconnCreateTime = new FieldInfo(0x0E0, 8);
            public static FieldInfo isrIpconnGmtDeleteTime = new FieldInfo(0x0E8, 8);
            public static FieldInfo isrIpconnDeleteTime = new FieldInfo(0x0F0, 8);
            public static FieldInfo isrSendSessions = new FieldInfo(0x100, 4);
            public static FieldInfo isrCurrentSendSessions = new FieldInfo(0x104, 4);
            /// <summary>
            /// Send session counters are three adjacent 4-byte values at 0x100, 0x104 and 0x108;
            /// the receive trio starts at 0x114.
            /// </summary>
            public static FieldInfo isrPeakSendSessions = new FieldInfo(0x108, 4);
            public static FieldInfo isrReceiveSessions = new FieldInfo(0x114, 4);
            public static FieldInfo isrCurrentReceiveSessions = new FieldInfo(0x118, 4);
            public static FieldInfo isrPeakReceiveSessions = new FieldInfo(0x11C, 4);
            public static FieldInfo isrTrRequests = new FieldInfo(0x124, 4);
            public static FieldInfo isrTrBytesSent = new FieldInfo(0x128, 8);
            public static FieldInfo isrTrBytesReceived = new FieldInfo(0x130, 8);
            public static FieldInfo isrTotalAllocates = new FieldInfo(0x138, 4);
            public static FieldInfo isrCurrentQueuedAllocates = new FieldInfo(0x13C, 4);
            /// <summary>
            /// The current and peak queued allocate counts sit at 0x13C and 0x140, directly after
            /// the total at 0x138.
            /// </summary>
            public static FieldInfo isrPeakQueuedAllocates = new FieldInfo(0x140, 4);
            public static FieldInfo isrAllocatesFailedLink = new FieldInfo(0x144, 4);
            public static FieldInfo isrAllocatesFailedOther = new FieldInfo(0x148, 4);
            public static FieldInfo isrFsTdRequests = new FieldInfo(0x14C, 4);
            public static FieldInfo isrFsTdBytesSent = new FieldInfo(0x150, 8);
            public static FieldInfo isrFsTdBytesReceived = new FieldInfo(0x158, 8);
            public static FieldInfo isrAllocateQueueLimit = new FieldInfo(0x160, 4);
            public static FieldInfo isrQlimitAllocRejects = new FieldInfo(0x164, 4);
            public static FieldInfo isrMaxQueueTime = new FieldInfo(0x168, 4);
            public static FieldInfo isrMaxqtimeAllocQpurges = new FieldInfo(0x16C, 4);
            public static FieldInfo isrMaxqtimeAllocsPurged = new FieldInfo(0x170, 4);
            public static FieldInfo isrXisqueAllocRejects = new FieldInfo(0x17C, 4);
            public static FieldInfo isrXisqueAllocQpurges = new FieldInfo(0x180, 4);
            public static FieldInfo isrXisqueAllocsPurged = new FieldInfo(0x184, 4);
            public static FieldInfo isrTransAttached = new FieldInfo(0x18C, 4);
            public static FieldInfo isrRemoteTermStarts = new FieldInfo(0x190, 4);
            public static FieldInfo isrUnsupportedRequests = new FieldInfo(0x194, 4);
            /// <summary>
            /// Each request counter in this area is followed by its own 8-byte sent and received
            /// byte counts, as with 0x19C/0x1A0/0x1A8 here and 0x1B4/0x1B8/0x1C0 next.
            /// </summary>
            public static FieldInfo isrFsPgRequests = new FieldInfo(0x19C, 4);
            public static FieldInfo isrFsPgBytesSent = new FieldInfo(0x1A0, 8);
            public static FieldInfo isrFsPgBytesReceived = new FieldInfo(0x1A8, 8);
            public static FieldInfo isrFsIcRequests = new FieldInfo(0x1B4, 4);
            public static FieldInfo isrFsIcBytesSent = new FieldInfo(0x1B8, 8);
            public static FieldInfo isrFsIcBytesReceived = new FieldInfo(0x1C0, 8);
            /// <summary>
            /// Holds 39 bytes of address text, enough for the longest written IPv6 form: eight
            /// 4-digit hex groups plus seven colons (8 × 4 + 7 = 39). The family byte follows
            /// directly at 0x1EF.
            /// </summary>
            public static FieldInfo isrIpconnIpAddress = new FieldInfo(0x1C8, 39);
            public static FieldInfo isrIpconnIpFamily = new FieldInfo(0x1EF, 1);
            /// <summary>
            /// 8 bytes of define-source text at 0x1F8, after the unread bytes 0x1F0 to 0x1F7 that
            /// follow the family byte.
            /// </summary>
            public static FieldInfo isrIpconnDefineSource = new FieldInfo(0x1F8, 8);
            /// <summary>
            /// Change time is stored in only one 8-byte form, read either as LocalDateTime or as a
            /// raw UInt64; install time at 0x214 follows the same pattern.
            /// </summary>
            public static FieldInfo isrIpconnChangeTime = new FieldInfo(0x200, 8);
            public static FieldInfo isrIpconnChangeUserid = new FieldInfo(0x208, 8);
            /// <summary>
            /// Both agent codes are 2 bytes each, so their getters use ConvertUnsignedBinary2
            /// rather than the one-byte reader used for the flag codes.
            /// </summary>
            public static FieldInfo isrIpconnChangeAgent = new FieldInfo(0x210, 2);
            public static FieldInfo isrIpconnInstallAgent = new FieldInfo(0x212, 2);
            public static FieldInfo isrIpconnInstallTime = new FieldInfo(0x214, 8);
            public static FieldInfo isrIpconnInstallUserid = new FieldInfo(0x21C, 8);
            /// <summary>
            /// The last mapped block is a 4-byte request count at 0x224, then sent and received
            /// byte counts at 0x228 and 0x230.
            /// </summary>
            public static FieldInfo isrFsFcRequests = new FieldInfo(0x224, 4);
            public static FieldInfo isrFsFcBytesSent = new FieldInfo(0x228, 8);
            public static FieldInfo isrFsFcBytesReceived = new FieldInfo(0x230, 8);
        }

        // length field
        public Nullable<int> isrdsLen { get { return MfData.ConvertUnsignedBinary2(data, Field.isrdsLen.Offset); } }

        // id field
        public Nullable<int> isrdsId { get { return MfData.ConvertUnsignedBinary2(data, Field.isrdsId.Offset); } }

        // version field
        public Nullable<int> isrdsVers { get { return MfData.ConvertUnsignedBinary1(data, Field.isrdsVers.Offset); } }

        // Name of IPCONN
        public string isrIpconnName { get { return MfData.ConvertEbcdic(data, Field.isrIpconnName.Offset, Field.isrIpconnName.Length); } }

        // Applid of remote CICS system
        public string isrApplid { get { return MfData.ConvertEbcdic(data, Field.isrApplid.Offset, Field.isrApplid.Length); } }

        // Network qualifier of remote CICS system
        public string isrNetworkId { get { return MfData.ConvertEbcdic(data, Field.isrNetworkId.Offset, Field.isrNetworkId.Length); } }

        // Host name
        public string isrHostName { get { return MfData.ConvertEbcdic(data, Field.isrHostName.Offset, Field.isrHostName.Length); } }

        // Port number
        public Nullable<uint> isrPortNumber { get { return MfData.ConvertUnsignedBinary4(data, Field.isrPortNumber.Offset); } }

        // SSL Support
        public Nullable<IsrSslSupport> isrSslSupport
        {
            // Decodes in two steps: reads the byte as a nullable int, then passes it, null
            // included, to IsrSslSupports.value to map it onto the enum.
            get
            {
                Nullable<int> value = MfData.ConvertUnsignedBinary1(data, Field.isrSslSupport.Offset);
                return IsrSslSupports.value(value);
            }
        }
        /// <summary>
        /// Reads the same byte at 0x09C without mapping, so the numeric code is still available
        /// whatever the enum lookup returns.
        /// </summary>
        public Nullable<int> isrSslSupportRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.isrSslSupport.Offset); } }


        // Userauth
        public Nullable<IsrUserauth> isrUserauth
        {
            get
            {
                // Follows the same read-then-map pattern as the SSL getter, using the byte at
                // 0x09D.
                Nullable<int> value = MfData.ConvertUnsignedBinary1(data, Field.isrUserauth.Offset);
                return IsrUserauths.value(value);
            }
        }
        public Nullable<int> isrUserauthRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.isrUserauth.Offset); } }

        // Linkauth
        public Nullable<IsrLinkauth> isrLinkauth
        {
            get
            {
                // Maps the byte at 0x09E through IsrLinkauths; isrLinkauthRawValue below returns
                // the same byte unmapped.
                Nullable<int> value = MfData.ConvertUnsignedBinary1(data, Field.isrLinkauth.Offset);
                return IsrLinkauths.value(value);
            }
        }
        public Nullable<int> isrLinkauthRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.isrLinkauth.Offset); } }

        // Mirrorlife
        public Nullable<IsrMirrorlife> isrMirrorlife
        {
            get
            {
                // Maps the byte at 0x09F through IsrMirrorlifes, the last of the four adjacent
                // one-byte codes.
                Nullable<int> value = MfData.ConvertUnsignedBinary1(data, Field.isrMirrorlife.Offset);
                return IsrMirrorlifes.value(value);
            }
        }
        public Nullable<int> isrMirrorlifeRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.isrMirrorlife.Offset); } }

        // TCP/IP Service name
        public string isrTcpipService { get { return MfData.ConvertEbcdic(data, Field.isrTcpipService.Offset, Field.isrTcpipService.Length); } }

        // Function ship session requests
        public Nullable<uint> isrFsTsRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrFsTsRequests.Offset); } }

        // FS Bytes sent
        public Nullable<UInt64> isrFsTsBytesSent { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsTsBytesSent.Offset); } }

        // FS Bytes received
        public Nullable<UInt64> isrFsTsBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsTsBytesReceived.Offset); } }

        // IPCONN GMT creation time
        public Nullable<ZonedDateTime> isrIpconnGmtCreateTime { get { return MfData.Binary8xStckTime(data, Field.isrIpconnGmtCreateTime.Offset); } }

        // IPCONN GMT creation time  - raw data for general time conversion
        public Nullable<UInt64> isrIpconnGmtCreateTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.isrIpconnGmtCreateTime.Offset); } }

        // IPCONN local creation time
        public Nullable<LocalDateTime> isrIpconnCreateTime { get { return MfData.Binary8xStckLocalTime(data, Field.isrIpconnCreateTime.Offset); } }

        // IPCONN local creation time  - raw data for general time conversion
        public Nullable<UInt64> isrIpconnCreateTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.isrIpconnCreateTime.Offset); } }

        // IPCONN GMT delete time
        public Nullable<ZonedDateTime> isrIpconnGmtDeleteTime { get { return MfData.Binary8xStckTime(data, Field.isrIpconnGmtDeleteTime.Offset); } }

        // IPCONN GMT delete time  - raw data for general time conversion
        public Nullable<UInt64> isrIpconnGmtDeleteTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.isrIpconnGmtDeleteTime.Offset); } }

        // IPCONN local delete time
        public Nullable<LocalDateTime> isrIpconnDeleteTime { get { return MfData.Binary8xStckLocalTime(data, Field.isrIpconnDeleteTime.Offset); } }

        // IPCONN local delete time  - raw data for general time conversion
        public Nullable<UInt64> isrIpconnDeleteTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.isrIpconnDeleteTime.Offset); } }

        // Send sessions
        public Nullable<uint> isrSendSessions { get { return MfData.ConvertUnsignedBinary4(data, Field.isrSendSessions.Offset); } }

        // Current send sessions
        public Nullable<uint> isrCurrentSendSessions { get { return MfData.ConvertUnsignedBinary4(data, Field.isrCurrentSendSessions.Offset); } }

        // Peak send sessions
        public Nullable<uint> isrPeakSendSessions { get { return MfData.ConvertUnsignedBinary4(data, Field.isrPeakSendSessions.Offset); } }

        // Receive sessions
        public Nullable<uint> isrReceiveSessions { get { return MfData.ConvertUnsignedBinary4(data, Field.isrReceiveSessions.Offset); } }

        // Current receive sessions
        public Nullable<uint> isrCurrentReceiveSessions { get { return MfData.ConvertUnsignedBinary4(data, Field.isrCurrentReceiveSessions.Offset); } }

        // Peak receive sessions
        public Nullable<uint> isrPeakReceiveSessions { get { return MfData.ConvertUnsignedBinary4(data, Field.isrPeakReceiveSessions.Offset); } }

        // ISC/IRC transaction request count
        public Nullable<uint> isrTrRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrTrRequests.Offset); } }

        // ISC/IRC Bytes sent
        public Nullable<UInt64> isrTrBytesSent { get { return MfData.ConvertUnsignedBinary8(data, Field.isrTrBytesSent.Offset); } }

        // ISC/IRC Bytes received
        public Nullable<UInt64> isrTrBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, Field.isrTrBytesReceived.Offset); } }

        // Total allocates
        public Nullable<uint> isrTotalAllocates { get { return MfData.ConvertUnsignedBinary4(data, Field.isrTotalAllocates.Offset); } }

        // Current queued allocates
        public Nullable<uint> isrCurrentQueuedAllocates { get { return MfData.ConvertUnsignedBinary4(data, Field.isrCurrentQueuedAllocates.Offset); } }

        // Peak queued allocates
        public Nullable<uint> isrPeakQueuedAllocates { get { return MfData.ConvertUnsignedBinary4(data, Field.isrPeakQueuedAllocates.Offset); } }

        // Allocates failedn because IPCONN was INSERVICE(CLOSED)
        public Nullable<uint> isrAllocatesFailedLink { get { return MfData.ConvertUnsignedBinary4(data, Field.isrAllocatesFailedLink.Offset); } }

        // Allocates failed for other reasons
        public Nullable<uint> isrAllocatesFailedOther { get { return MfData.ConvertUnsignedBinary4(data, Field.isrAllocatesFailedOther.Offset); } }

        // Function ship terminal requests
        public Nullable<uint> isrFsTdRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrFsTdRequests.Offset); } }

        // FS Bytes sent
        public Nullable<UInt64> isrFsTdBytesSent { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsTdBytesSent.Offset); } }

        // FS Bytes received
        public Nullable<UInt64> isrFsTdBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsTdBytesReceived.Offset); } }

        // Allocates queue limit
        public Nullable<uint> isrAllocateQueueLimit { get { return MfData.ConvertUnsignedBinary4(data, Field.isrAllocateQueueLimit.Offset); } }

        // Allocates failed due to queue limit rejections
        public Nullable<uint> isrQlimitAllocRejects { get { return MfData.ConvertUnsignedBinary4(data, Field.isrQlimitAllocRejects.Offset); } }

        // Maxqueue time
        public Nullable<Duration> isrMaxQueueTime
        {
            get
            {
                throw new Exception("Units for this field are undefined - please contact LorneLor");
            }
        }
        public double? isrMaxQueueTimeSeconds { get { return MfData.ToSeconds(isrMaxQueueTime); } }
        /// <summary>
        /// Reads the 4 bytes at 0x168 as a plain unsigned number with no unit conversion.
        /// </summary>
        public Nullable<uint> isrMaxQueueTimeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.isrMaxQueueTime.Offset); } }

        // Allocates purged after reaching queue time limit
        public Nullable<uint> isrMaxqtimeAllocQpurges { get { return MfData.ConvertUnsignedBinary4(data, Field.isrMaxqtimeAllocQpurges.Offset); } }
        /// <summary>
        /// Reads its own 4 bytes at 0x170, four bytes after isrMaxqtimeAllocQpurges at 0x16C.
        /// </summary>
        public Nullable<uint> isrMaxqtimeAllocsPurged { get { return MfData.ConvertUnsignedBinary4(data, Field.isrMaxqtimeAllocsPurged.Offset); } }

        // Allocates failed due to EXCI SV UE limit rejections
        public Nullable<uint> isrXisqueAllocRejects { get { return MfData.ConvertUnsignedBinary4(data, Field.isrXisqueAllocRejects.Offset); } }
        // Allocates purged due to EXCI SV UE limit rejections
        public Nullable<uint> isrXisqueAllocQpurges { get { return MfData.ConvertUnsignedBinary4(data, Field.isrXisqueAllocQpurges.Offset); } }
        /// <summary>
        /// Reads 0x184, the third of three adjacent 4-byte counters that start at 0x17C.
        /// </summary>
        public Nullable<uint> isrXisqueAllocsPurged { get { return MfData.ConvertUnsignedBinary4(data, Field.isrXisqueAllocsPurged.Offset); } }

        // Trans attached
        public Nullable<uint> isrTransAttached { get { return MfData.ConvertUnsignedBinary4(data, Field.isrTransAttached.Offset); } }

        // Remote term starts
        public Nullable<uint> isrRemoteTermStarts { get { return MfData.ConvertUnsignedBinary4(data, Field.isrRemoteTermStarts.Offset); } }

        // Unsupported requests
        public Nullable<uint> isrUnsupportedRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrUnsupportedRequests.Offset); } }

        // DPL requests
        public Nullable<uint> isrFsPgRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrFsPgRequests.Offset); } }

        // DPL Bytes sent
        public Nullable<UInt64> isrFsPgBytesSent { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsPgBytesSent.Offset); } }

        // DPL Bytes received
        public Nullable<UInt64> isrFsPgBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsPgBytesReceived.Offset); } }

        // IC requests
        public Nullable<uint> isrFsIcRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrFsIcRequests.Offset); } }

        // IC Bytes sent
        public Nullable<UInt64> isrFsIcBytesSent { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsIcBytesSent.Offset); } }

        // IC Bytes received
        public Nullable<UInt64> isrFsIcBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsIcBytesReceived.Offset); } }

        // IP Address
        public IPAddress isrIpconnIpAddress { get { return MfData.ConvertInetTextAddress(data, Field.isrIpconnIpAddress.Offset, Field.isrIpconnIpAddress.Length); } }
        /// <summary>
        /// Decodes the same 39 bytes as isrIpconnIpAddress, but only as EBCDIC text, so the stored
        /// characters are available alongside the IPAddress from ConvertInetTextAddress.
        /// </summary>
        public string isrIpconnIpAddressRawValue { get { return MfData.ConvertEbcdic(data, Field.isrIpconnIpAddress.Offset, Field.isrIpconnIpAddress.Length); } }

        // IP Family
        public Nullable<IsrIpconnIpFamily> isrIpconnIpFamily
        {
            get
            {
                // Reads the single byte at 0x1EF, right after the 39-byte address text, then maps
                // it through IsrIpconnIpFamilys.
                Nullable<int> value = MfData.ConvertUnsignedBinary1(data, Field.isrIpconnIpFamily.Offset);
                return IsrIpconnIpFamilys.value(value);
            }
        }
        public Nullable<int> isrIpconnIpFamilyRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.isrIpconnIpFamily.Offset); } }

        // define source data
        public string isrIpconnDefineSource { get { return MfData.ConvertEbcdic(data, Field.isrIpconnDefineSource.Offset, Field.isrIpconnDefineSource.Length); } }

        // Time of last change
        public Nullable<LocalDateTime> isrIpconnChangeTime { get { return MfData.Binary8xStckLocalTime(data, Field.isrIpconnChangeTime.Offset); } }
        // Time of last change - raw data for general time conversion
        public Nullable<UInt64> isrIpconnChangeTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.isrIpconnChangeTime.Offset); } }

        // ID of last change
        public string isrIpconnChangeUserid { get { return MfData.ConvertEbcdic(data, Field.isrIpconnChangeUserid.Offset, Field.isrIpconnChangeUserid.Length); } }

        // IPCONN change agent
        public Nullable<IsrIpconnChangeAgent> isrIpconnChangeAgent
        {
            get
            {
                // Unlike the flag getters, this reads two bytes at 0x210 before mapping them
                // through IsrIpconnChangeAgents.
                Nullable<int> value = MfData.ConvertUnsignedBinary2(data, Field.isrIpconnChangeAgent.Offset);
                return IsrIpconnChangeAgents.value(value);
            }
        }
        public Nullable<int> isrIpconnChangeAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.isrIpconnChangeAgent.Offset); } }

        // IPCONN installation agent
        public Nullable<IsrIpconnInstallAgent> isrIpconnInstallAgent
        {
            get
            {
                // Reads the two-byte code at 0x212, right after the change agent, and maps it
                // through IsrIpconnInstallAgents.
                Nullable<int> value = MfData.ConvertUnsignedBinary2(data, Field.isrIpconnInstallAgent.Offset);
                return IsrIpconnInstallAgents.value(value);
            }
        }
        /// <summary>
        /// Raw twin that reads the same two bytes with ConvertUnsignedBinary2 and skips the enum
        /// mapping.
        /// </summary>
        public Nullable<int> isrIpconnInstallAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.isrIpconnInstallAgent.Offset); } }

        // Insall Time
        public Nullable<LocalDateTime> isrIpconnInstallTime { get { return MfData.Binary8xStckLocalTime(data, Field.isrIpconnInstallTime.Offset); } }
        // Install Time - raw data for general time conversion
        public Nullable<UInt64> isrIpconnInstallTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.isrIpconnInstallTime.Offset); } }

        // ID of installer
        public string isrIpconnInstallUserid { get { return MfData.ConvertEbcdic(data, Field.isrIpconnInstallUserid.Offset, Field.isrIpconnInstallUserid.Length); } }

        // File Control requests
        public Nullable<uint> isrFsFcRequests { get { return MfData.ConvertUnsignedBinary4(data, Field.isrFsFcRequests.Offset); } }

        // Function ship Bytes sent
        public Nullable<UInt64> isrFsFcBytesSent { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsFcBytesSent.Offset); } }

        // Function ship Bytes received
        public Nullable<UInt64> isrFsFcBytesReceived { get { return MfData.ConvertUnsignedBinary8(data, Field.isrFsFcBytesReceived.Offset); } }

        /// <summary>
        /// The only way to obtain an instance. Data, offset and length pass unchanged to the
        /// private constructor and on to SmfData.
        /// </summary>
        public static IpconnStatistics create(byte[] Data, int offset, int length)
        {
            return new IpconnStatistics(Data, offset, length);
        }

    }
}
