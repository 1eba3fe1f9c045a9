using System;
using System.Diagnostics.CodeAnalysis;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.svpol
{
    /// <summary>
    /// View over the policy activation section: names, activation and install times, resource use,
    /// install flags and interval counters, each decoded from a fixed offset.
    /// </summary>
    [SuppressMessage("ReSharper", "ClassWrongZeroLengthArrayInitialization")]
    [SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
    [SuppressMessage("ReSharper", "RedundantDefaultMemberInitializer")]
    public class ServicePolicyInformation : SmfData
    {
        /// <summary>
        /// Offset and length table. The properties below repeat these offsets as literals, so both
        /// must change together.
        /// </summary>
        internal static class Field {
            // https://www-01.ibm.com/servers/resourcelink/svc00100.nsf/pages/zOSV2R4SA382743/$file/ieag100_v2r4.pdf
            // Appendix A. System Management Facilities SMF Records SMF130
            // $VERSION=2.7.130
            public static FieldInfo svpolnsp = new FieldInfo(0, 8);   // 0 1 CHARACTER 8 SVPOLNSP - Service Policy Name
            public static FieldInfo svpoldsp = new FieldInfo(8, 32);   // 8 8 CHARACTER 32 SVPOLDSP - Service Policy Description
            /// <summary>
            /// Listed as CHARACTER 8, but the property decodes it as a store-clock time, with a raw
            /// companion property.
            /// </summary>
            public static FieldInfo svpoltpa = new FieldInfo(40, 8);   // 28 40 CHARACTER 8 SVPOLTPA - Time that the service policy was activated
            public static FieldInfo svpolipu = new FieldInfo(48, 8);   // 30 48 CHARACTER 8 SVPOLIPU - SMFID of system that performed the service policy activation
            public static FieldInfo svpolsna = new FieldInfo(56, 8);   // 38 56 CHARACTER 8 SVPOLSNA - NETID.VTAMLU of system that performed the service policy activation
            public static FieldInfo svpolseq = new FieldInfo(64, 4);   // 40 64 BINARY 4 SVPOLSEQ - The sequence number of this activation
            public static FieldInfo svpolasn = new FieldInfo(68, 4);   // 44 68 BINARY 4 SVPOLASN - Activation sequence number
            public static FieldInfo svpolidn = new FieldInfo(72, 8);   // 48 72 CHARACTER 8 SVPOLIDN - SMFID of system that installed the current service definition
            public static FieldInfo svpoltdi = new FieldInfo(80, 8);   // 50 80 CHARACTER 8 SVPOLTDI - Time that current service definition was installed
            public static FieldInfo svpolidu = new FieldInfo(88, 8);   // 58 88 CHARACTER 8 SVPOLIDU - Userid of user that installed the current service definition
            public static FieldInfo svpolids = new FieldInfo(96, 8);   // 60 96 CHARACTER 8 SVPOLIDS - SUBSYSID of user in address space that installed the current service definition
            public static FieldInfo svpolidd = new FieldInfo(104, 32);   // 68 104 CHARACTER 32 SVPOLIDD - Description of the current service definition
            /// <summary>
            /// Resource consumption values are unsigned four-byte values, so they are exposed as
            /// UInt32, up to 4294967295.
            /// </summary>
            public static FieldInfo svpolcpu = new FieldInfo(136, 4);   // 88 136 BINARY 4 SVPOLCPU - CPU Units consumed by the policy activation
            public static FieldInfo svpolioc = new FieldInfo(140, 4);   // 8C 140 BINARY 4 SVPOLIOC - IOC consumed by the policy activation
            public static FieldInfo svpolmso = new FieldInfo(144, 4);   // 90 144 BINARY 4 SVPOLMSO - MSO consumed by the policy activation
            public static FieldInfo svpolsrb = new FieldInfo(148, 4);   // 94 148 BINARY 4 SVPOLSRB - SRB consumed by the policy activation
            /// <summary>
            /// The service coefficients are decoded as EBCDIC text, not as numbers.
            /// </summary>
            public static FieldInfo svpolecp = new FieldInfo(152, 4);   // 98 152 CHARACTER 4 SVPOLECP - Installation service coefficient for CPU units
            public static FieldInfo svpoleio = new FieldInfo(156, 4);   // 9C 156 CHARACTER 4 SVPOLEIO - Installation service coefficient for IO units
            /// <summary>
            /// The MSO coefficient is 8 bytes wide, unlike the other three, which are 4.
            /// </summary>
            public static FieldInfo svpolems = new FieldInfo(160, 8);   // A0 160 CHARACTER 8 SVPOLEMS - Installation service coefficient for MSO units
            public static FieldInfo svpolesr = new FieldInfo(168, 4);   // A8 168 CHARACTER 4 SVPOLESR - Installation service coefficient for SRB units
            /// <summary>
            /// Only byte 172 is the flag byte. Bytes 173 to 175 are unmapped, and the next field
            /// starts at 176.
            /// </summary>
            public static FieldInfo svpolfl2 = new FieldInfo(172, 1);   // AC 172 BITSTRING 1 SVPOLFL2 - Flags for last service definition installation
            public static FieldInfo svpolenm = new FieldInfo(176, 64);   // B0 176 CHARACTER 64 SVPOLENM - Exit name that, if found , installed this service definition
            public static FieldInfo svpolevr = new FieldInfo(240, 64);   // F0 240 CHARACTER 64 SVPOLEVR - Version of the exit
            public static FieldInfo svpolepu = new FieldInfo(304, 16);   // 130 304 CHARACTER 16 SVPOLEPU - User 1
            public static FieldInfo svpolemu = new FieldInfo(320, 16);   // 140 320 CHARACTER 16 SVPOLEMU - User 2
            public static FieldInfo svpolesq = new FieldInfo(336, 2);   // 150 336 BINARY 2 SVPOLESQ - Service Policy Activation Sequence
            public static FieldInfo svpolepi = new FieldInfo(338, 2);   // 152 338 BINARY 2 SVPOLEPI - Service Policy IPS Identifier
            public static FieldInfo svpolesi = new FieldInfo(340, 2);   // 154 340 BINARY 2 SVPOLESI - Service Interval Number Since IPL
            public static FieldInfo svpolenw = new FieldInfo(342, 2);   // 156 342 BINARY 2 SVPOLENW - Total Performance Management Information Records Written
            public static FieldInfo svpolens = new FieldInfo(344, 2);   // 158 344 BINARY 2 SVPOLENS - Total Performance Management Information Records Skipped
            public static FieldInfo svpolenp = new FieldInfo(346, 2);   // 15A 346 BINARY 2 SVPOLENP - Total Performance Management Information Processing Invocations
            /// <summary>
            /// Decoded as microseconds since the epoch, a different time format from the activation
            /// and install times.
            /// </summary>
            public static FieldInfo svpoleat = new FieldInfo(348, 8);   // 15C 348 CHARACTER 8 SVPOLEAT - End of Policy Activation Interval
            public static FieldInfo svpolcpg = new FieldInfo(356, 40);   // 164 356 CHARACTER 40 SVPOLCPG - Affinity Engine Policy Change Information

        }

        /// <summary>
        /// Bit masks for the flag byte at offset 172. Only the top four bits are defined.
        /// </summary>
        public const uint SVPOLIOM = 0x80;  // AC 172 1.......     128 SVPOLIOM - Last Service Definition Activation was installed using IWM4SINS using the IWMSBSPI mapping
        public const uint SVPOLDAM = 0x40;  // AC 172 .1......      64 SVPOLDAM - Last Service Definition Activation Was Installed Using IWM4SINS Mapping the IWMSBSPD Mapping
        public const uint SVPOLIOE = 0x20;  // AC 172 ..1.....      32 SVPOLIOE - Last Service Definition Activation Was Installed Using IWM4SINS Mapping the IWMSBSPI Mapping but Was Active in CICS or IMS
        public const uint SVPOLDGM = 0x10;  // AC 172 ...1....      16 SVPOLDGM - Last Service Definition Activation was installed using IWM4SINS mapping the IWMSBSPD mapping with the extended option list (support for resourcegroup)

        private ServicePolicyInformation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }
        public static ServicePolicyInformation create(byte[] Data, int offset, int length)
        {
            return new ServicePolicyInformation(Data, offset, length);
        }

        public string svpolnsp => MfData.ConvertEbcdic(data, 0, 8);
        public string svpoldsp => MfData.ConvertEbcdic(data, 8, 32);
        /// <summary>
        /// Store-clock decode. The RawValue property next to it returns the same 8 bytes undecoded
        /// as an unsigned number.
        /// </summary>
        public ZonedDateTime? svpoltpa => MfData.Binary8xStckTime(data, 40);
        public ulong? svpoltpaRawValue => MfData.ConvertUnsignedBinary8(data, 40);
        public string svpolipu => MfData.ConvertEbcdic(data, 48, 8);
        public string svpolsna => MfData.ConvertEbcdic(data, 56, 8);
        /// <summary>
        /// Both sequence numbers are unsigned four-byte values, so they are exposed as UInt32.
        /// </summary>
        public UInt32? svpolseq => MfData.ConvertUnsignedBinary4(data, 64);
        public UInt32? svpolasn => MfData.ConvertUnsignedBinary4(data, 68);
        public string svpolidn => MfData.ConvertEbcdic(data, 72, 8);
        public ZonedDateTime? svpoltdi => MfData.Binary8xStckTime(data, 80);
        public ulong? svpoltdiRawValue => MfData.ConvertUnsignedBinary8(data, 80);
        public string svpolidu => MfData.ConvertEbcdic(data, 88, 8);
        public string svpolids => MfData.ConvertEbcdic(data, 96, 8);
        public string svpolidd => MfData.ConvertEbcdic(data, 104, 32);

        public UInt32? svpolcpu => MfData.ConvertUnsignedBinary4(data, 136);
        public UInt32? svpolioc => MfData.ConvertUnsignedBinary4(data, 140);
        public UInt32? svpolmso => MfData.ConvertUnsignedBinary4(data, 144);
        public UInt32? svpolsrb => MfData.ConvertUnsignedBinary4(data, 148);

        /// <summary>
        /// Coefficients are returned as text. Any numeric use needs its own parsing.
        /// </summary>
        public string svpolecp => MfData.ConvertEbcdic(data, 152, 4);
        public string svpoleio => MfData.ConvertEbcdic(data, 156, 4);
        public string svpolems => MfData.ConvertEbcdic(data, 160, 8);
        public string svpolesr => MfData.ConvertEbcdic(data, 168, 4);

        /// <summary>
        /// Whole flag byte, 0 to 255. Each flag property below returns null whenever this is null.
        /// </summary>
        public int? svpolfl2 => MfData.ConvertUnsignedBinary1(data, 172);

        /// <summary>
        /// If true, Service Definition was installed using IWM4SINS using the IWMSBSPI mapping
        /// </summary>
        public bool? svpoliom => svpolfl2 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl2.Value, SVPOLIOM);
        /// <summary>
        /// If true, Service Definition was installed using IWM4SINS using the IWSMBSPD mapping
        /// </summary>
        public bool? svpoldam => svpolfl2 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl2.Value, SVPOLDAM);
        /// <summary>
        /// If true, Service Definition was installed using IWM4SINS using the IWMSBSPI mapping, but was dynamically activated in either CICS or IMS
        /// </summary>
        public bool? svpolioe => svpolfl2 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl2.Value, SVPOLIOE);
        /// <summary>
        /// If true, Service Definition was installed using IWM4SINS using the IWMSBSPD mapping with the extended option set (support for resourcegroup)
        /// </summary>
        public bool? svpoldgm => svpolfl2 == null
            ? (bool?)null
            : MfData.ConvertFlag(data, svpolfl2.Value, SVPOLDGM);

        public string svpolenm => MfData.ConvertEbcdic(data, 176, 64);
        public string svpolevr => MfData.ConvertEbcdic(data, 240, 64);
        public string svpolepu => MfData.ConvertEbcdic(data, 304, 16);
        public string svpolemu => MfData.ConvertEbcdic(data, 320, 16);

        /// <summary>
        /// Two-byte unsigned counters, each in the range 0 to 65535.
        /// </summary>
        public int? svpolesq => MfData.ConvertUnsignedBinary2(data, 336);
        public int? svpolepi => MfData.ConvertUnsignedBinary2(data, 338);
        public int? svpolesi => MfData.ConvertUnsignedBinary2(data, 340);
        public int? svpolenw => MfData.ConvertUnsignedBinary2(data, 342);
        public int? svpolens => MfData.ConvertUnsignedBinary2(data, 344);
        public int? svpolenp => MfData.ConvertUnsignedBinary2(data, 346);
        /// <summary>
        /// Uses a microseconds-since-epoch conversion, unlike the store-clock times at 40 and 80.
        /// </summary>
        public ZonedDateTime? svpoleat => MfData.Binary8MicrosSinceEpochTime(data, 348);
        public ulong? svpoleatRawValue => MfData.ConvertUnsignedBinary8(data, 348);
        public string svpolcpg => MfData.ConvertEbcdic(data, 356, 40);
    }
}
