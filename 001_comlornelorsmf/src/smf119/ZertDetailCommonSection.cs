/*
 * Decodes the common part of a detail record section from a byte array and exposes each field as a
 * read-only property that converts bytes on demand. The nested Field table gives each field's
 * offset and length within the section. Most getters pass data plus those values to an MfData
 * converter, and no getter stores its result, so every read decodes the bytes again. Coded fields
 * come in pairs: a typed property mapped through a lookup, and a RawValue twin that reads the same
 * bytes. Flag bytes are read as integers, and the individual flag properties hand that value and a
 * mask to MfData.ConvertFlag.
 */
using NodaTime;
using System.Net;

using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
    public class ZertDetailCommonSection : SmfData
    {
        /// <summary>
        /// Offsets are relative to the section start and lengths are in bytes. Bytes 5 to 7 belong
        /// to no field, so the jobname starts at 8.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119scSaEventType = new FieldInfo(0, 1);
            public static FieldInfo smf119scSaSecProtos = new FieldInfo(1, 1);
            public static FieldInfo smf119scSaFlags = new FieldInfo(2, 1);
            public static FieldInfo smf119scSaSecFlags = new FieldInfo(3, 1);
            public static FieldInfo smf119scSaIpProto = new FieldInfo(4, 1);
            public static FieldInfo smf119scSaJobname = new FieldInfo(8, 8);
            public static FieldInfo smf119scSaJobID = new FieldInfo(16, 8);
            public static FieldInfo smf119scSaUserID = new FieldInfo(24, 8);
            public static FieldInfo smf119scSaSTime = new FieldInfo(32, 4);
            public static FieldInfo smf119scSaSDate = new FieldInfo(36, 4);
            public static FieldInfo smf119scSaETime = new FieldInfo(40, 4);
            public static FieldInfo smf119scSaEDate = new FieldInfo(44, 4);
            /// <summary>
            /// The remote address area spans bytes 48 to 63. The IPv4 entry views only its first 4
            /// bytes and the IPv6 entry all 16, so the same bytes serve both readings and the
            /// caller chooses which one applies.
            /// </summary>
            public static FieldInfo smf119scSaRip = new FieldInfo(48, 16);
            public static FieldInfo smf119scSaRipIPv4 = new FieldInfo(48, 4);
            public static FieldInfo smf119scSaRipIPv6 = new FieldInfo(48, 16);
            /// <summary>
            /// The local address area repeats the remote layout at bytes 64 to 79.
            /// </summary>
            public static FieldInfo smf119scSaLip = new FieldInfo(64, 16);
            public static FieldInfo smf119scSaLipIPv4 = new FieldInfo(64, 4);
            public static FieldInfo smf119scSaLipIPv6 = new FieldInfo(64, 16);
            public static FieldInfo smf119scSaRPort = new FieldInfo(80, 2);
            public static FieldInfo smf119scSaLPort = new FieldInfo(82, 2);
            public static FieldInfo smf119scSaConnID = new FieldInfo(84, 4);
            /// <summary>
            /// Counters are 8 bytes each and sit back to back from 88 to 119, the end of the mapped
            /// area.
            /// </summary>
            public static FieldInfo smf119scSaInBytes = new FieldInfo(88, 8);
            public static FieldInfo smf119scSaOutBytes = new FieldInfo(96, 8);
            public static FieldInfo smf119scSaInSegDG = new FieldInfo(104, 8);
            public static FieldInfo smf119scSaOutSegDG = new FieldInfo(112, 8);
        }
        /// <summary>
        /// Masks for the security protocols byte; the matching properties below use the same
        /// literal values.
        /// </summary>
        public const uint SMF119SC_SASecProto_TLS = 0x80;
        public const uint SMF119SC_SASecProto_SSH = 0x40;
        public const uint SMF119SC_SASecProto_IPSec = 0x20;

        /// <summary>
        /// Masks for the flags byte at offset 2.
        /// </summary>
        public const uint SMF119SC_SAIPv6 = 0x80;
        public const uint SMF119SC_SAATTLS_Optimized = 0x40;
        public const uint SMF119SC_SAEnforcement = 0x20;
        public const uint SMF119SC_SAServer = 0x10;
        public const uint SMF119SC_SAClient = 0x08;

        /// <summary>
        /// Masks for the security flags byte at offset 3.
        /// </summary>
        public const uint SMF119SC_SAIPSec_On = 0x80;
        public const uint SMF119SC_SAIPSec_IPv6_On = 0x40;
        public const uint SMF119SC_SAIPFiltering = 0x20;

        /// <summary>
        /// A whole-byte value that smf119scSASecProtoNone compares against the protocols byte,
        /// rather than a bit mask.
        /// </summary>
        public const uint SMF119SC_SASECPROTO_NONE = 0x00000000;

        /// <summary>
        /// Private, so callers must go through create. Offset and length locate the section within
        /// Data and are handed unchanged to SmfData.
        /// </summary>
        private ZertDetailCommonSection(byte[] Data, int offset, int length)
            : base(Data, offset, length) { }

        /// <summary>
        /// Reads the event type byte as 0 to 255 and maps it through DetailEvents.value. The
        /// RawValue twin reads the same byte without mapping.
        /// </summary>
        public DetailEvent? smf119scSaEventType
        {
            get
            {
                var _p = (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaEventType.offset);
                return DetailEvents.value(_p);
            }
        }
        public int? smf119scSaEventTypeRawValue
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaEventType.offset);
            }
        }
        public int? smf119scSaSecProtos
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaSecProtos.offset);
            }
        }
        /// <summary>
        /// Reads the protocols byte through smf119scSaSecProtos and returns null when that read
        /// yields null. Otherwise it passes the byte's value, not its offset, with mask 0x80 to
        /// ConvertFlag, reading the byte a second time for that call.
        /// </summary>
        public bool? smf119scSaSecProtoTls
        {
            get
            {
                int? p = smf119scSaSecProtos;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaSecProtos, 0x80);
            }
        }
        /// <summary>
        /// Same pattern as smf119scSaSecProtoTls, with mask 0x40, matching SMF119SC_SASecProto_SSH.
        /// </summary>
        public bool? smf119scSaSecProtoSsh
        {
            get
            {
                int? p = smf119scSaSecProtos;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaSecProtos, 0x40);
            }
        }
        /// <summary>
        /// Same pattern, with mask 0x20, matching SMF119SC_SASecProto_IPSec.
        /// </summary>
        public bool? smf119scSaSecProtoIPSec
        {
            get
            {
                int? p = smf119scSaSecProtos;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaSecProtos, 0x20);
            }
        }
        public int? smf119scSaFlags
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaFlags.offset);
            }
        }
        /// <summary>
        /// Flag properties for the flags byte follow the protocol pattern. Each returns null when
        /// the byte read is null and otherwise passes its value with a mask from 0x80 down to 0x08,
        /// matching the SMF119SC_SA constants above.
        /// </summary>
        public bool? smf119scSaIPv6
        {
            get
            {
                int? p = smf119scSaFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaFlags, 0x80);
            }
        }
        public bool? smf119scSaAttlsOptimized
        {
            get
            {
                int? p = smf119scSaFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaFlags, 0x40);
            }
        }
        public bool? smf119scSaEnforcement
        {
            get
            {
                int? p = smf119scSaFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaFlags, 0x20);
            }
        }
        /// <summary>
        /// Server uses mask 0x10 and client uses 0x08, so each property reads its own bit
        /// independently of the other.
        /// </summary>
        public bool? smf119scSaServer
        {
            get
            {
                int? p = smf119scSaFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaFlags, 0x10);
            }
        }
        public bool? smf119scSaClient
        {
            get
            {
                int? p = smf119scSaFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaFlags, 0x08);
            }
        }
        public int? smf119scSaSecFlags
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaSecFlags.offset);
            }
        }
        /// <summary>
        /// Same null-then-mask pattern over the security flags byte at offset 3, with masks 0x80,
        /// 0x40 and 0x20.
        /// </summary>
        public bool? smf119scSaIPSecOn
        {
            get
            {
                int? p = smf119scSaSecFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaSecFlags, 0x80);
            }
        }
        public bool? smf119scSaIPSecIPv6On
        {
            get
            {
                int? p = smf119scSaSecFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaSecFlags, 0x40);
            }
        }
        public bool? smf119scSaIpFiltering
        {
            get
            {
                int? p = smf119scSaSecFlags;
                return p == null ? (bool?)null : MfData.ConvertFlag(data, (long)smf119scSaSecFlags, 0x20);
            }
        }
        /// <summary>
        /// Maps the protocol byte through IPProtocols.value; the raw twin below returns the number
        /// itself.
        /// </summary>
        public IPProtocol? smf119scSaIpProto
        {
            get
            {
                var _p = (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaIpProto.offset);
                return IPProtocols.value(_p);
            }
        }
        public int? smf119scSaIpProtoRawValue
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scSaIpProto.offset);
            }
        }

        /// <summary>
        /// Jobname, job ID and user ID are 8-byte EBCDIC fields at offsets 8, 16 and 24.
        /// MfData.ConvertEbcdic turns each into a string using its length from the table.
        /// </summary>
        public string smf119scSaJobname
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scSaJobname.offset, Field.smf119scSaJobname.length);
            }

        }
        public string smf119scSaJobID
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scSaJobID.offset, Field.smf119scSaJobID.length);
            }

        }
        public string smf119scSaUserID
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scSaUserID.offset, Field.smf119scSaUserID.length);
            }

        }
        /// <summary>
        /// MfData.Binary4x100STime decodes the start time at offset 32 into a LocalTime. The
        /// RawValue twin returns the same 4 bytes as an unsigned integer.
        /// </summary>
        public LocalTime? smf119scSaSTime
        {
            get
            {
                return MfData.Binary4x100STime(data, Field.smf119scSaSTime.offset);
            }
        }
        public uint? smf119scSaSTimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, Field.smf119scSaSTime.offset);
            }
        }
        public LocalDate? smf119scSaSDate
        {
            get
            {
                return MfData.SMFDate(data, Field.smf119scSaSDate.offset);
            }
        }
        /// <summary>
        /// The raw date is read as a 4-byte packed decimal by ConvertPacked4, while the typed
        /// property hands the same bytes to MfData.SMFDate.
        /// </summary>
        public int? smf119scSaSDateRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, Field.smf119scSaSDate.offset);
            }
        }
        /// <summary>
        /// End time and date repeat the start pair at offsets 40 and 44.
        /// </summary>
        public LocalTime? smf119scSaETime
        {
            get
            {
                return MfData.Binary4x100STime(data, Field.smf119scSaETime.offset);
            }
        }
        public uint? smf119scSaETimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, Field.smf119scSaETime.offset);
            }
        }
        public LocalDate? smf119scSaEDate
        {
            get
            {
                return MfData.SMFDate(data, Field.smf119scSaEDate.offset);
            }
        }
        public int? smf119scSaEDateRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, Field.smf119scSaEDate.offset);
            }
        }
        /// <summary>
        /// Reads all 16 address bytes at offset 48 as an IPv6 address. This is the same call at the
        /// same offset as smf119scSaRipIPv6, so both return the same value.
        /// </summary>
        public IPAddress smf119scSaRip
        {
            get
            {
                return MfData.ConvertInetV6Address(data, Field.smf119scSaRip.offset);
            }
        }
        /// <summary>
        /// Reads only bytes 48 to 51 as an IPv4 address. Its raw twin returns them as one unsigned
        /// integer and passes the 4-byte length explicitly.
        /// </summary>
        public IPAddress smf119scSaRipIPv4
        {
            get
            {
                return MfData.ConvertInetV4Address(data, Field.smf119scSaRipIPv4.offset);
            }
        }
        public uint? smf119scSaRipIPv4RawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, Field.smf119scSaRipIPv4.offset, Field.smf119scSaRipIPv4.length);
            }
        }
        public IPAddress smf119scSaRipIPv6
        {
            get
            {
                return MfData.ConvertInetV6Address(data, Field.smf119scSaRipIPv6.offset);
            }
        }
        /// <summary>
        /// The local address properties mirror the remote ones, at offset 64.
        /// </summary>
        public IPAddress smf119scSaLip
        {
            get
            {
                return MfData.ConvertInetV6Address(data, Field.smf119scSaLip.offset);
            }
        }
        public IPAddress smf119scSaLipIPv4
        {
            get
            {
                return MfData.ConvertInetV4Address(data, Field.smf119scSaLipIPv4.offset);
            }
        }
        public uint? smf119scSaLipIPv4RawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, Field.smf119scSaLipIPv4.offset, Field.smf119scSaLipIPv4.length);
            }
        }
        public IPAddress smf119scSaLipIPv6
        {
            get
            {
                return MfData.ConvertInetV6Address(data, Field.smf119scSaLipIPv6.offset);
            }
        }
        /// <summary>
        /// Ports are 2-byte unsigned values, so 0 to 65535, widened to int?.
        /// </summary>
        public int? smf119scSaRPort
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary2(data, Field.smf119scSaRPort.offset);
            }
        }
        public int? smf119scSaLPort
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary2(data, Field.smf119scSaLPort.offset);
            }
        }
        /// <summary>
        /// The connection identifier is a 4-byte unsigned value at offset 84.
        /// </summary>
        public uint? smf119scSaConnID
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, Field.smf119scSaConnID.offset);
            }
        }
        /// <summary>
        /// Byte and segment counters are 8-byte unsigned values returned as ulong?, so the full
        /// range up to 2^64 - 1 fits without widening.
        /// </summary>
        public ulong? smf119scSaInBytes
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, Field.smf119scSaInBytes.offset);
            }
        }
        public ulong? smf119scSaOutBytes
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, Field.smf119scSaOutBytes.offset);
            }
        }
        public ulong? smf119scSaInSegDG
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, Field.smf119scSaInSegDG.offset);
            }
        }
        public ulong? smf119scSaOutSegDG
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, Field.smf119scSaOutSegDG.offset);
            }
        }
        /// <summary>
        /// Returns null when the protocols byte read yields null. Otherwise it passes the byte
        /// value and SMF119SC_SASECPROTO_NONE (0) to MfData.ConvertEquateValue, comparing the whole
        /// value rather than one bit.
        /// </summary>
        public bool? smf119scSASecProtoNone
        {
            get
            {
                int? p = smf119scSaSecProtos;
                return p == null ? (bool?)null : MfData.ConvertEquateValue(data, (long)smf119scSaSecProtos, (long)SMF119SC_SASECPROTO_NONE);
            }
        }
        /// <summary>
        /// The only way to build an instance; it simply makes the private constructor reachable.
        /// </summary>
        public static ZertDetailCommonSection create(byte[] Data, int offset, int length)
        {
            return new ZertDetailCommonSection(Data, offset, length);
        }


    }
}
