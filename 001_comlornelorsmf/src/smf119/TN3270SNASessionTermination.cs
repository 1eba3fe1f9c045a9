/*
 * Decodes a fixed-layout section at literal offsets: EBCDIC names, remote and local IP addresses
 * and ports, byte counters, start and end times and dates, a duration, three one-byte codes mapped
 * to enums, and two option bitfields. Instances come only from create, which passes the buffer to
 * the SmfData base, and every property rereads the base's data on each access. Flag properties
 * first read their containing byte or halfword through the matching integer property and return
 * null when that is null; otherwise they test one public mask constant. Many values also have a
 * RawValue twin that returns the undecoded integer from the same bytes.
 */
using System;
using com.lornelor.common;
using NodaTime;
using System.Net;
using com.lornelor.smf.smf119.values;

namespace com.lornelor.smf.smf119
{
    public class TN3270SNASessionTermination : SmfData
    {
        #region Fields

        /// <summary>
        /// These offsets match the getters' literals, and only smf119tnNt32Opt is read back from
        /// this table (its length, in the BytDb flag). The other entries must be kept in step with
        /// the getters by hand.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119tnNtlu = new FieldInfo(0, 8);
            public static FieldInfo smf119tnNTAppl = new FieldInfo(8, 8);
            public static FieldInfo smf119tnNTLDev = new FieldInfo(16, 4);
            /// <summary>
            /// The 16-byte remote address area spans offsets 20 to 35, so the RFmt field at 30-31
            /// and the IPv4 field at 32-35 lie inside it. The same bytes can be read either as one
            /// IPv6 address or as a two-byte marker plus a four-byte IPv4 address.
            /// </summary>
            public static FieldInfo smf119tnNtRip = new FieldInfo(20, 16);
            public static FieldInfo smf119tnNtRipRFmt = new FieldInfo(30, 2);
            public static FieldInfo smf119tnNtripIPv4 = new FieldInfo(32, 4);
            /// <summary>
            /// The local address area repeats that layout 16 bytes later, at 36 to 51, with its
            /// marker at 46 and its IPv4 address at 48.
            /// </summary>
            public static FieldInfo smf119tnNtLip = new FieldInfo(36, 16);
            public static FieldInfo smf119tnNtLipRFmt = new FieldInfo(46, 2);
            public static FieldInfo smf119tnNtLipIPv4 = new FieldInfo(48, 4);
            public static FieldInfo smf119tnNtRPort = new FieldInfo(52, 2);
            public static FieldInfo smf119tnNtLPort = new FieldInfo(54, 2);
            public static FieldInfo smf119tnNtHostNm = new FieldInfo(56, 8);
            public static FieldInfo smf119tnNtInByte = new FieldInfo(64, 8);
            public static FieldInfo smf119tnNtOutByte = new FieldInfo(72, 8);
            public static FieldInfo smf119tnNtITime = new FieldInfo(80, 4);
            public static FieldInfo smf119tnNtIDate = new FieldInfo(84, 4);
            public static FieldInfo smf119tnNtTTime = new FieldInfo(88, 4);
            public static FieldInfo smf119tnNtTDate = new FieldInfo(92, 4);
            public static FieldInfo smf119tnNtDur = new FieldInfo(96, 4);
            public static FieldInfo smf119tnNtSType = new FieldInfo(100, 1);
            public static FieldInfo smf119tnNtLUSel = new FieldInfo(101, 1);
            public static FieldInfo smf119tnNtSsl = new FieldInfo(102, 1);
            public static FieldInfo smf119tnNtCOpt = new FieldInfo(104, 1);
            public static FieldInfo smf119tnNt32Opt = new FieldInfo(106, 2);
            public static FieldInfo smf119tnNtRCode = new FieldInfo(108, 8);
            public static FieldInfo smf119tnNtLMode = new FieldInfo(116, 8);
            public static FieldInfo smf119tnNtDevt = new FieldInfo(124, 20);
        }
        #endregion
        #region Public constants; bitmasks to test flags
            /// <summary>
            /// These masks apply to the one-byte option field at 104. Each is a single bit, from
            /// 0x80 down to 0x01, so all eight bits of the byte are named.
            /// </summary>
            public const UInt32 SMF119TN_NTCopt3270E = 0x80; //telnetoptions
            public const UInt32 SMF119TN_NTCoptTERM = 0x40;
            public const UInt32 SMF119TN_NTCoptEOR = 0x20;
            public const UInt32 SMF119TN_NTCoptBIN = 0x10;
            public const UInt32 SMF119TN_NTCoptECHO = 0x08;
            public const UInt32 SMF119TN_NTCoptGOAH = 0x04;
            public const UInt32 SMF119TN_NTCoptTIME = 0x02;
            public const UInt32 SMF119TN_NTCoptNENV = 0x01;

            /// <summary>
            /// These masks apply to the two-byte field at 106. Nine bits from 0x8000 down to 0x0080
            /// are named, the last in the low-order byte, and bits 0x0040 to 0x0001 have no
            /// constant.
            /// </summary>
            public const UInt32 SMF119TN_NT32optBind = 0x8000; //new32options
            public const UInt32 SMF119TN_NT32optSysRq = 0x4000;
            public const UInt32 SMF119TN_NT32optResp = 0x2000;
            public const UInt32 SMF119TN_NT32optSCS = 0x1000;
            public const UInt32 SMF119TN_NT32optDCS = 0x0800;
            public const UInt32 SMF119TN_NT32optContR = 0x0400;
            public const UInt32 SMF119TN_NT32optFMH = 0x0200;
            public const UInt32 SMF119TN_NT32optSNA = 0x0100;
            public const UInt32 SMF119TN_NT32optBytDb = 0x0080;
        #endregion
        #region Constructor

        private TN3270SNASessionTermination(byte[] Data, int offset, int length) : base(Data,offset,length) { }

        #endregion
        #region Properties

        public String smf119tnNtlu { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public String smf119tnNTAppl { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public Nullable<UInt32> smf119tnNTLDev { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        /// <summary>
        /// The IPv6 getter reads 16 bytes from 20, while the IPv4 getter reads the last four of
        /// them from 32. Nothing in this class chooses between them; smf119tnNtRipRFmt exposes the
        /// marker bytes between the two.
        /// </summary>
        public IPAddress smf119tnNtRip { get { return MfData.ConvertInetV6Address(data, 20); } }
        public Nullable<Int32> smf119tnNtRipRFmt { get { return MfData.ConvertUnsignedBinary2(data, 30); } }
        public IPAddress smf119tnNtripIPv4 { get { return MfData.ConvertInetV4Address(data, 32); } }
        /// <summary>
        /// Returns the same four bytes as smf119tnNtripIPv4 as an unsigned integer. This call
        /// passes an explicit length of 4u, which the other four-byte raw reads omit.
        /// </summary>
        public Nullable<UInt32> smf119tnNtripIPv4RawValue { get { return MfData.ConvertUnsignedBinary4(data, 32, 4u); } }

            public IPAddress smf119tnNtLip { get { return MfData.ConvertInetV6Address(data, 36); } }
            public Nullable<Int32> smf119tnNtLipRFmt { get { return MfData.ConvertUnsignedBinary2(data, 46); } }
            public IPAddress smf119tnNtLipIPv4 { get { return MfData.ConvertInetV4Address(data, 48); } }
            public Nullable<UInt32> smf119tnNtLipIPv4RawValue { get { return MfData.ConvertUnsignedBinary4(data, 48, 4u); } }

            /// <summary>
            /// Ports are two-byte unsigned values returned as Int32, so the full range 0 to 65535
            /// fits without going negative.
            /// </summary>
            public Nullable<Int32> smf119tnNtRPort { get { return MfData.ConvertUnsignedBinary2(data, 52); } }
            public Nullable<Int32> smf119tnNtLPort { get { return MfData.ConvertUnsignedBinary2(data, 54); } }
            public String smf119tnNtHostNm { get { return MfData.ConvertEbcdic(data, 56, 8); } }
            public Nullable<UInt64> smf119tnNtInByte { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
            public Nullable<UInt64> smf119tnNtOutByte { get { return MfData.ConvertUnsignedBinary8(data, 72); } }
            /// <summary>
            /// The start time is decoded from the four-byte binary word at 80, and the paired
            /// RawValue returns that word undecoded.
            /// </summary>
            public Nullable<LocalTime> smf119tnNtITime { get { return MfData.Binary4x100STime(data, 80); } }

            public Nullable<UInt32> smf119tnNtITimeRawValue { get { return MfData.ConvertUnsignedBinary4(data, 80); } }

            /// <summary>
            /// The date is decoded with SMFDate, but its raw twin comes from ConvertPacked4 rather
            /// than the unsigned binary reader used for the time words.
            /// </summary>
            public Nullable<LocalDate> smf119tnNtIDate { get { return MfData.SMFDate(data, 84); } }
            public Nullable<Int32> smf119tnNtIDateRawValue { get { return MfData.ConvertPacked4(data, 84); } }

            public Nullable<LocalTime> smf119tnNtTTime { get { return MfData.Binary4x100STime(data, 88); } }
            public Nullable<UInt32> smf119tnNtTTimeRawValue { get { return MfData.ConvertUnsignedBinary4(data, 88); } }

            public Nullable<LocalDate> smf119tnNtTDate { get { return MfData.SMFDate(data, 92); } }
            public Nullable<Int32> smf119tnNtTDateRawValue { get { return MfData.ConvertPacked4(data, 92); } }
            /// <summary>
            /// The duration word at 96 yields a Duration. The Seconds variant is derived from that
            /// Duration rather than from the bytes, and RawValue returns the word itself.
            /// </summary>
            public Nullable<Duration> smf119tnNtDur { get { return MfData.Binary4x100S(data, 96); } }
            public Nullable<Double> smf119tnNtDurSeconds { get { return MfData.ToSeconds(smf119tnNtDur); } }
            public Nullable<UInt32> smf119tnNtDurRawValue { get { return MfData.ConvertUnsignedBinary4(data, 96); } }

            /// <summary>
            /// Reads the unsigned byte at 100 and maps it through TelnetSessionTypes.value. The
            /// same byte is also returned unmapped by smf119tnNtSTypeRawValue.
            /// </summary>
            public Nullable<TelnetSessionType> smf119tnNtSType
            {
                get
                {
                    Nullable<int> value = MfData.ConvertUnsignedBinary1(data, 100);
                    return TelnetSessionTypes.value(value);
                }
            }
            public Nullable<Int32> smf119tnNtSTypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, 100); } }

            /// <summary>
            /// This follows the same pattern for byte 101 with TelnetLUSelections, and the next
            /// property does the same for byte 102 with TelnetSslStatuss.
            /// </summary>
            public Nullable<TelnetLUSelection> smf119tnNtLUSel
            {
                get
                {
                    Nullable<int> value = MfData.ConvertUnsignedBinary1(data, 101);
                    return TelnetLUSelections.value(value);
                }
            }
            public Nullable<Int32> smf119tnNtLUSelRawValue { get { return MfData.ConvertUnsignedBinary1(data, 101); } }

            public Nullable<TelnetSslStatus> smf119tnNtSsl
            {
                get
                {
                    Nullable<int> value = MfData.ConvertUnsignedBinary1(data, 102);
                    return TelnetSslStatuss.value(value);
                }
            }
            public Nullable<Int32> smf119tnNtSslRawValue { get { return MfData.ConvertUnsignedBinary1(data, 102); } }

            public Nullable<Int32> smf119tnNtCOpt { get { return MfData.ConvertUnsignedBinary1(data, 104); } }

            /// <summary>
            /// If the option byte cannot be read, the flag is null rather than false; otherwise
            /// ConvertFlag tests the byte against one mask. For example, with a byte of 0xA0 the
            /// bits that are set are those for 3270E (0x80) and EOR (0x20).
            /// </summary>
            public Nullable<Boolean> smf119tnNtCOpt3270E { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCopt3270E)); } }
            public Nullable<Boolean> smf119tnNtCOptTERM { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptTERM)); } }
            public Nullable<Boolean> smf119tnNtCOptEOR { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptEOR)); } }
            public Nullable<Boolean> smf119tnNtCOptBIN { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptBIN)); } }
            public Nullable<Boolean> smf119tnNtCOptECHO { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptECHO)); } }
            public Nullable<Boolean> smf119tnNtCOptGOAH { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptGOAH)); } }
            public Nullable<Boolean> smf119tnNtCOptTIME { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptTIME)); } }
            public Nullable<Boolean> smf119tnNtCOptNENV { get { Nullable<Int32> intVal = smf119tnNtCOpt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTCoptNENV)); } }

            /// <summary>
            /// The nine flag properties below test this halfword against the SMF119TN_NT32opt masks
            /// in the same null-guarded way.
            /// </summary>
            public Nullable<Int32> smf119tnNt32Opt { get { return MfData.ConvertUnsignedBinary2(data, 106); } }

            public Nullable<Boolean> smf119tnNt32OptBind { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optBind)); } }
            public Nullable<Boolean> smf119tnNt32OptSysRq { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optSysRq)); } }
            public Nullable<Boolean> smf119tnNt32OptResp { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optResp)); } }
            public Nullable<Boolean> smf119tnNt32OptSCS { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optSCS)); } }
            public Nullable<Boolean> smf119tnNt32OptDCS { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optDCS)); } }
            public Nullable<Boolean> smf119tnNt32OptContR { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optContR)); } }
            public Nullable<Boolean> smf119tnNt32OptFMH { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optFMH)); } }
            public Nullable<Boolean> smf119tnNt32OptSNA { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optSNA)); } }
            /// <summary>
            /// Unlike the other flags, this call also passes ConvertFlag the field length from the
            /// Field table (2) and 1. Its mask 0x0080 is the only one in the low-order byte.
            /// </summary>
            public Nullable<Boolean> smf119tnNt32OptBytDb { get { Nullable<Int32> intVal = smf119tnNt32Opt; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NT32optBytDb, TN3270SNASessionTermination.Field.smf119tnNt32Opt.length, 1)); } }

            /// <summary>
            /// These are the trailing EBCDIC fields: eight bytes at 108 and 116, and 20 bytes at
            /// 124, which end the layout at offset 144.
            /// </summary>
            public String smf119tnNtRCode { get { return MfData.ConvertEbcdic(data, 108, 8); } }
            public String smf119tnNtLMode { get { return MfData.ConvertEbcdic(data, 116, 8); } }
            public String smf119tnNtDevt { get { return MfData.ConvertEbcdic(data, 124, 20); } }
        #endregion
        #region Factory

        /// <summary>
        /// This is the only way to get an instance, and it adds no validation of its own.
        /// </summary>
        public static TN3270SNASessionTermination create(byte[] Data, int offset, int length)
        {
            return new TN3270SNASessionTermination(Data, offset, length);
        }
        #endregion
    }
}
