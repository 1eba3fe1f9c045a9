/*
 * Exposes one fixed-layout binary section as typed, nullable properties, each decoded on every
 * access from the base class's `data` at a hard-coded offset by the `MfData` conversion helpers.
 * Instances come only from `create`, which hands the buffer, offset and length to `SmfData`. The
 * flag properties mask the byte at offset 9 with the constants below. The server and client
 * address properties use that byte's IPv6 bit to choose between 4-byte and 16-byte decoding. The
 * `Field` table repeats the offset and length pairs that the properties use, but none of the
 * properties here read it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;
using static com.lornelor.common.MfData;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    public class ZertSummaryCommonSection : SmfData
    {
        /// <summary>
        /// Offset and length pairs for each field. Each address has three entries at one offset (28
        /// for server, 44 for client): a 16-byte whole, a 4-byte IPv4 view and a 16-byte IPv6 view.
        /// The session ID ends at 64 + 42 = 106, so bytes 106 and 107 have no entry.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119ssSaIntervalDuration = new FieldInfo(0, 8);
            public static FieldInfo smf119ssSaEventType = new FieldInfo(8, 1);
            public static FieldInfo smf119ssSaFlags = new FieldInfo(9, 1);
            public static FieldInfo smf119ssSaSecProtos = new FieldInfo(10, 1);
            public static FieldInfo smf119ssSaJobname = new FieldInfo(11, 8);
            public static FieldInfo smf119ssSaUserID = new FieldInfo(19, 8);
            public static FieldInfo smf119ssSaIpProto = new FieldInfo(27, 1);
            public static FieldInfo smf119ssSaSrvIp = new FieldInfo(28, 16);
            public static FieldInfo smf119ssSaSrvIpIPv4 = new FieldInfo(28, 4);
            public static FieldInfo smf119ssSaSrvIpIPv6 = new FieldInfo(28, 16);
            public static FieldInfo smf119ssSaCltIp = new FieldInfo(44, 16);
            public static FieldInfo smf119ssSaCltIpIPv4 = new FieldInfo(44, 4);
            public static FieldInfo smf119ssSaCLtIpIPv6 = new FieldInfo(44, 16);
            public static FieldInfo smf119ssSaSrvPortStart = new FieldInfo(60, 2);
            public static FieldInfo smf119ssSaSrvPortEnd = new FieldInfo(62, 2);
            public static FieldInfo smf119ssSaSessionID = new FieldInfo(64, 42);
            public static FieldInfo smf119ssSaInitLifeConnCnt = new FieldInfo(108, 4);
            public static FieldInfo smf119ssSaInitLifePartialConnCnt = new FieldInfo(112, 4);
            public static FieldInfo smf119ssSaInitLifeShortConnCnt = new FieldInfo(116, 4);
            public static FieldInfo smf119ssSaInitActiveConnCnt = new FieldInfo(120, 4);
            public static FieldInfo smf119ssSaInitLifeInBytes = new FieldInfo(124, 8);
            public static FieldInfo smf119ssSaInitLifeOutBytes = new FieldInfo(132, 8);
            public static FieldInfo smf119ssSaInitLifeInSegDG = new FieldInfo(140, 8);
            public static FieldInfo smf119ssSaInitLifeOutSegDG = new FieldInfo(148, 8);
            public static FieldInfo smf119ssSaEndLifeConnCnt = new FieldInfo(156, 4);
            public static FieldInfo smf119ssSaEndLifePartialConnCnt = new FieldInfo(160, 4);
            public static FieldInfo smf119ssSaEndLifeShortConnCnt = new FieldInfo(164, 4);
            public static FieldInfo smf119ssSaEndActiveConnCnt = new FieldInfo(168, 4);
            public static FieldInfo smf119ssSaEndLifeInBytes = new FieldInfo(172, 8);
            public static FieldInfo smf119ssSaEndLifeOutBytes = new FieldInfo(180, 8);
            public static FieldInfo smf119ssSaEndLifeInSegDG = new FieldInfo(188, 8);
            public static FieldInfo smf119ssSaEndLifeOutSegDG = new FieldInfo(196, 8);
            public static FieldInfo smf119ssSaInitFailedHsConnCnt = new FieldInfo(204, 4);
            public static FieldInfo smf119ssSaEndFailedHsConnCnt = new FieldInfo(208, 4);
        };

        /// <summary>
        /// Bit masks for the flags byte at offset 9, from the high bit (128) down to 2. Bit value 1
        /// has no constant.
        /// </summary>
        public const uint SMF119SS_SAIPv6 = 128u;
        public const uint SMF119SS_SAServer = 64u;
        public const uint SMF119SS_SAClient = 32u;
        public const uint SMF119SS_SAEEConn = 16u;
        public const uint SMF119SS_SAActive_FTP = 8u;
        public const uint SMF119SS_SAATTLS_Optimized = 4u;
        public const uint SMF119SS_SATCPIP_INTVAL = 2u;

        /// <summary>
        /// Bit values for the security-protocol byte at offset 10.
        /// </summary>
        public const uint SMF119SS_SASecProto_TLS = 128u;
        public const uint SMF119SS_SASecProto_SSH = 64u;
        public const uint SMF119SS_SASecProto_IPSec = 32u;

        /// <summary>
        /// 212 equals the end of the last field in `Field` (208 + 4).
        /// </summary>
        public const uint SMF119SS_S1LEN_V2 = 212u;
        public const uint SMF119SS_S2LEN_V2 = 116u;
        public const uint SMF119SS_S4LEN_V2 = 148u;

        /// <summary>
        /// Zero means no bit is set in the security-protocol byte.
        /// </summary>
        public const uint SMF119SS_SASECPROTO_NONE = 0u;

        /// <summary>
        /// Private, so `create` is the only way to build an instance.
        /// </summary>
        private ZertSummaryCommonSection(byte[] Data, int offset, int length):base(Data, offset, length)
        {
        }

        /// <summary>
        /// Decodes the 8-byte interval at offset 0 into a `Duration`. The seconds form below is
        /// derived from that result, so it is null whenever the `Duration` is null.
        /// </summary>
        public Duration? smf119ssSaIntervalDuration => Binary8StckInterval(data, 0);
        public double? smf119ssSaIntervalDurationSeconds => ToSeconds(smf119ssSaIntervalDuration);

        //so we don't lose the raw value
        public long? smf119ssSaIntervalDurationRawValue => ConvertSignedBinary8(data, 0);
        /// <summary>
        /// Maps the byte at offset 8 through `SummaryEvents.value`. The raw property below returns
        /// the byte itself.
        /// </summary>
        public SummaryEvent? smf119ssSaEventType => SummaryEvents.value(ConvertUnsignedBinary1(data, 8));
        public int? smf119ssSaEventTypeRawValue => ConvertUnsignedBinary1(data, 8);

        // Convert Flags
        public int? smf119ssSaFlags => ConvertUnsignedBinary1(data, 9);
        /// <summary>
        /// Each flag property re-reads the flags byte and returns null when that byte is null.
        /// Example: flags 192 (128 + 64) gives IPv6 true, Server true and Client false.
        /// </summary>
        public bool? smf119ssSaIPv6 => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SAIPv6) : (bool?)null;
        public bool? smf119ssSaServer => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SAServer) : (bool?)null;
        public bool? smf119ssSaClient => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SAClient) : (bool?)null;
        public bool? smf119ssSaEEConn => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SAEEConn) : (bool?)null;
        public bool? smf119ssSaActiveFtp => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SAActive_FTP) : (bool?)null;
        public bool? smf119ssSaAttlsOptimized => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SAATTLS_Optimized) : (bool?)null;
        public bool? smf119ssSaTcpipIntval => smf119ssSaFlags != null ? ConvertFlag(data, (long)smf119ssSaFlags, SMF119SS_SATCPIP_INTVAL) : (bool?)null;

        // Security Protocols
        public List<SecurityProtocol> smf119ssSaSecProtos => ConvertUnsignedBinary1(data, 10).securityProtocols();
        /// <summary>
        /// Each access rebuilds the list from offset 10. `IPSec` is typed `bool?`, but `Contains`
        /// always returns a value, so it is never null.
        /// </summary>
        public bool smf119ssSaSecProtoTls => smf119ssSaSecProtos.Contains(SecurityProtocol.TLS);
        public bool smf119ssSaSecProtoSsh => smf119ssSaSecProtos.Contains(SecurityProtocol.SSH);
        public bool? smf119ssSaSecProtoIPSec => smf119ssSaSecProtos.Contains(SecurityProtocol.IPSec);

        /// <summary>
        /// Eight EBCDIC characters at offset 11. The user ID uses the next eight bytes, starting at
        /// offset 19.
        /// </summary>
        public string smf119ssSaJobname => ConvertEbcdic(data, 11, 8);
        public string smf119ssSaUserID => ConvertEbcdic(data, 19, 8);
        /// <summary>
        /// Protocol byte at offset 27, mapped to `IPProtocol`. The raw property below returns the
        /// byte itself.
        /// </summary>
        public IPProtocol? smf119ssSaIpProto => IPProtocols.value(ConvertUnsignedBinary1(data, 27));
        public int? smf119ssSaIpProtoRawValue => ConvertUnsignedBinary1(data, 27);
        /// <summary>
        /// Reads 16 bytes as IPv6 when the flag is set, otherwise the first 4 bytes as IPv4. If
        /// `smf119ssSaIPv6` is null, `.Value` throws `InvalidOperationException`.
        /// </summary>
        public IPAddress smf119ssSaSrvIp => smf119ssSaIPv6.Value ? ConvertInetV6Address(data, 28) : ConvertInetV4Address(data, 28);
        public IPAddress smf119ssSaSrvIpIPv4 => ConvertInetV4Address(data, 28);
        /// <summary>
        /// Returns the same 4 bytes as the IPv4 view, as an unsigned integer instead of an address.
        /// </summary>
        public uint? smf119ssSaSrvIpIPv4RawValue => ConvertUnsignedBinary4(data, 28, 4);
        public IPAddress smf119ssSaSrvIpIPv6 => ConvertInetV6Address(data, 28);

        /// <summary>
        /// Same flag-driven choice as the server address, applied at offset 44.
        /// </summary>
        public IPAddress smf119ssSaCltIp => smf119ssSaIPv6.Value ? ConvertInetV6Address(data, 44) : ConvertInetV4Address(data, 44);
        public IPAddress smf119ssSaCltIpIPv4 => ConvertInetV4Address(data, 44);
        public uint? smf119ssSaCltIpIPv4RawValue => ConvertUnsignedBinary4(data, 44, 4);
        public IPAddress smf119ssSaCLtIpIPv6 => ConvertInetV6Address(data, 44);

        /// <summary>
        /// Start and end of a server port range, each an unsigned 2-byte value at offsets 60 and
        /// 62.
        /// </summary>
        public int? smf119ssSaSrvPortStart => ConvertUnsignedBinary2(data, 60);
        public int? smf119ssSaSrvPortEnd => ConvertUnsignedBinary2(data, 62);
        /// <summary>
        /// Decodes 42 EBCDIC characters at offset 64.
        /// </summary>
        public string smf119ssSaSessionID => ConvertEbcdic(data, 64, 42);
        /// <summary>
        /// The Init counters span offsets 108–155. The End counters repeat the same layout 48 bytes
        /// later; for example, 108 + 48 = 156 for the connection count.
        /// </summary>
        public uint? smf119ssSaInitLifeConnCnt => ConvertUnsignedBinary4(data, 108);
        public uint? smf119ssSaInitLifePartialConnCnt => ConvertUnsignedBinary4(data, 112);
        public uint? smf119ssSaInitLifeShortConnCnt => ConvertUnsignedBinary4(data, 116);

        /// <summary>
        /// Active count at 120. It is followed by four 8-byte totals: bytes in and out, then
        /// segments or datagrams in and out.
        /// </summary>
        public uint? smf119ssSaInitActiveConnCnt => ConvertUnsignedBinary4(data, 120);
        public ulong? smf119ssSaInitLifeInBytes => ConvertUnsignedBinary8(data, 124);
        public ulong? smf119ssSaInitLifeOutBytes => ConvertUnsignedBinary8(data, 132);
        public ulong? smf119ssSaInitLifeInSegDG => ConvertUnsignedBinary8(data, 140);
        public ulong? smf119ssSaInitLifeOutSegDG => ConvertUnsignedBinary8(data, 148);
        public uint? smf119ssSaEndLifeConnCnt => ConvertUnsignedBinary4(data, 156);
        public uint? smf119ssSaEndLifePartialConnCnt => ConvertUnsignedBinary4(data, 160);
        public uint? smf119ssSaEndLifeShortConnCnt => ConvertUnsignedBinary4(data, 164);
        public uint? smf119ssSaEndActiveConnCnt => ConvertUnsignedBinary4(data, 168);
        public ulong? smf119ssSaEndLifeInBytes => ConvertUnsignedBinary8(data, 172);
        public ulong? smf119ssSaEndLifeOutBytes => ConvertUnsignedBinary8(data, 180);
        public ulong? smf119ssSaEndLifeInSegDG => ConvertUnsignedBinary8(data, 188);
        public ulong? smf119ssSaEndLifeOutSegDG => ConvertUnsignedBinary8(data, 196);
        /// <summary>
        /// The failed-handshake counts follow the End block, at 204 and 208.
        /// </summary>
        public uint? smf119ssSaInitFailedHsConnCnt => ConvertUnsignedBinary4(data, 204);
        public uint? smf119ssSaEndFailedHsConnCnt => ConvertUnsignedBinary4(data, 208);

        /// <summary>
        /// True only if the `securityProtocols()` mapping of the byte at offset 10 includes
        /// `SecurityProtocol.None`.
        /// </summary>
        public bool smf119ssSASecProtoNone => smf119ssSaSecProtos.Contains(SecurityProtocol.None);

        /// <summary>
        /// Sole factory. The buffer, offset and length go unchanged to the base constructor.
        /// </summary>
        public static ZertSummaryCommonSection create(byte[] Data, int offset, int length) =>
            new ZertSummaryCommonSection(Data, offset, length);
    }
}
