/*
 * Decodes fixed-layout binary sections into typed values and maps numeric or one-letter codes to
 * enum members. Each section class passes its byte array, offset and length to the SmfData base
 * through a private constructor, so callers can only build one through its static create method.
 * Most getters call an MfData helper with a literal offset and decode the bytes again on every
 * access, with nothing cached. Each nested Field table repeats those offsets and widths, so a
 * layout change must update both places. The three extension classes build an integer-to-enum
 * lookup once per enum, and send unknown input to NOT_DEFINED and null input to null.
 */
using System;
using System.Collections.Generic;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Header section of twenty bytes: a two-byte field at 0, then two groups at 4 and 12, each
    /// made of one four-byte value followed by two two-byte values.
    /// </summary>
    public class SelfDefiningSection : SmfData
    {
        /// <summary>
        /// Private so that create is the only way to build one; the bounds handling of offset and
        /// length is left to the SmfData base.
        /// </summary>
        private SelfDefiningSection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Matches the Field table: the last field starts at 18 and is 2 bytes wide, so the section
        /// ends at byte 20.
        /// </summary>
        public const uint SMF119SDLN = 20;

        /// <summary>
        /// Offset and width pairs that mirror the literal offsets in the getters below; bytes 2 and
        /// 3 belong to no field.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119sdTrn = new FieldInfo(0, 2);
            /// <summary>
            /// Read with the signed four-byte converter, unlike the two-byte fields beside it, and
            /// the same holds for smf119s1off at 12.
            /// </summary>
            public static FieldInfo smf119idoff = new FieldInfo(4, 4);
            public static FieldInfo smf119idlen = new FieldInfo(8, 2);
            public static FieldInfo smf119idnum = new FieldInfo(10, 2);
            public static FieldInfo smf119s1off = new FieldInfo(12, 4);
            public static FieldInfo smf119s1len = new FieldInfo(16, 2);
            public static FieldInfo smf119s1num = new FieldInfo(18, 2);
        }

        /// <summary>
        /// Reads the two bytes at offset 0, the same slot as Field.smf119sdTrn.
        /// </summary>
        public int? smf119sdTrn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        public int? smf119idoff
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 4);
            }
        }

        public int? smf119idlen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 8);
            }
        }

        public int? smf119idnum
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 10);
            }
        }

        public int? smf119s1off
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 12);
            }
        }

        public int? smf119s1len
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 16);
            }
        }

        public int? smf119s1num
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 18);
            }
        }


        /// <summary>
        /// Factory behind the private constructor; the same pattern is repeated for every section
        /// class in this namespace.
        /// </summary>
        public static SelfDefiningSection create(Byte[] Data, int offset, int length)
        {
            return new SelfDefiningSection(Data, offset, length);
        }
    }

    /// <summary>
    /// Section of sixty bytes made of an eight-byte interval, an eight-byte EBCDIC name, a
    /// sixteen-byte address with two fields laid over its tail, a two-byte port and six four-byte
    /// counters.
    /// </summary>
    public class ServerTcpPortStatistics : SmfData
    {
        private ServerTcpPortStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            public static FieldInfo smf119spTCDuration = new FieldInfo(0, 8);
            public static FieldInfo smf119spTCRName = new FieldInfo(8, 8);
            /// <summary>
            /// Spans bytes 16 to 31, so the next two entries overlap it rather than following it.
            /// </summary>
            public static FieldInfo smf119spTCBindIP = new FieldInfo(16, 16);
            /// <summary>
            /// Bytes 26 to 27 are bytes 10 and 11 of the sixteen-byte address at 16.
            /// </summary>
            public static FieldInfo smf119spTCBindFmt = new FieldInfo(26, 2);
            /// <summary>
            /// Bytes 28 to 31 are the last four bytes of the sixteen-byte address, the position the
            /// IPv4 part holds in an IPv4-mapped IPv6 address, so this field and smf119spTCBindIP
            /// read the same bytes.
            /// </summary>
            public static FieldInfo smf119spTCBindIPv4 = new FieldInfo(28, 4);
            public static FieldInfo smf119spTCPort = new FieldInfo(32, 2);
            /// <summary>
            /// Bytes 34 and 35, between the port and this field, belong to no entry.
            /// </summary>
            public static FieldInfo smf119spTCConn = new FieldInfo(36, 4);
            public static FieldInfo smf119spTCBinds = new FieldInfo(40, 4);
            public static FieldInfo smf119spTCBusySrv = new FieldInfo(44, 4);
            public static FieldInfo smf119spTCSynAttack = new FieldInfo(48, 4);
            public static FieldInfo smf119spTCHighwater = new FieldInfo(52, 4);
            public static FieldInfo smf119spTCNumConns = new FieldInfo(56, 4);
        }

        /// <summary>
        /// This getter and the next two give three views of the same eight bytes at offset 0: a
        /// decoded interval, that interval in seconds, and a plain signed 64-bit integer.
        /// </summary>
        public Duration? smf119spTCDuration { get { return MfData.Binary8StckInterval(data, 0); } }

        /// <summary>
        /// Calls the Duration getter, so the bytes are decoded again, and passes its result, which
        /// may be null, to ToSeconds.
        /// </summary>
        public Double? smf119spTCDurationSeconds { get { return MfData.ToSeconds(this.smf119spTCDuration); } }

        /// <summary>
        /// Reads the bytes without any interval conversion, so the raw count is still available if
        /// the decoded interval is not wanted.
        /// </summary>
        public long? smf119spTCDurationRawValue { get { return MfData.ConvertSignedBinary8(data, 0); } }

        /// <summary>
        /// Decodes the eight bytes at offset 8 as EBCDIC text; any trailing padding is kept or
        /// removed by ConvertEbcdic, not by this code.
        /// </summary>
        public string smf119spTCRName { get { return MfData.ConvertEbcdic(data, 8, 8); } }

        /// <summary>
        /// Decodes all sixteen bytes from offset 16 as an IPv6 address, including the bytes that
        /// smf119spTCBindFmt and smf119spTCBindIPv4 also read.
        /// </summary>
        public System.Net.IPAddress smf119spTCBindIP { get { return MfData.ConvertInetV6Address(data, 16); } }

        public int? smf119spTCBindFmt { get { return MfData.ConvertUnsignedBinary2(data, 26); } }
        /// <summary>
        /// Decodes the same four bytes at 28 as an IPv4 address, while the raw-value getter below
        /// returns them as a number.
        /// </summary>
        public System.Net.IPAddress smf119spTCBindIPv4 { get { return MfData.ConvertInetV4Address(data, 28); } }

        /// <summary>
        /// Uses the three-argument overload of ConvertUnsignedBinary4, unlike the other four-byte
        /// getters, but reads the same offset of 28.
        /// </summary>
        public uint? smf119spTCBindIPv4RawValue { get { return MfData.ConvertUnsignedBinary4(data, 28, 4); } }

        public int? smf119spTCPort { get { return MfData.ConvertUnsignedBinary2(data, 32); } }

        public uint? smf119spTCConn { get { return MfData.ConvertUnsignedBinary4(data, 36); } }

        public uint? smf119spTCBinds { get { return MfData.ConvertUnsignedBinary4(data, 40); } }

        public uint? smf119spTCBusySrv { get { return MfData.ConvertUnsignedBinary4(data, 44); } }

        public uint? smf119spTCSynAttack { get { return MfData.ConvertUnsignedBinary4(data, 48); } }

        public uint? smf119spTCHighwater { get { return MfData.ConvertUnsignedBinary4(data, 52); } }

        public uint? smf119spTCNumConns { get { return MfData.ConvertUnsignedBinary4(data, 56); } }


        /// <summary>
        /// Factory behind the private constructor.
        /// </summary>
        public static ServerTcpPortStatistics create(Byte[] Data, int offset, int length)
        {
            return new ServerTcpPortStatistics(Data, offset, length);
        }
    }

    /// <summary>
    /// Section of 116 bytes: an eight-byte interval at 0, then 27 four-byte unsigned counters
    /// placed back to back from 8 to 115.
    /// </summary>
    public class IPStatistics : SmfData
    {
        private IPStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Every counter entry is 4 bytes wide and starts where the previous one ends, so the
        /// offset of the n-th counter, counting from zero, is 8 + 4n; for example smf119apTSIPODMem
        /// is n = 26, giving 8 + 104 = 112.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119apTSIPDuration = new FieldInfo(0, 8);
            public static FieldInfo smf119apTSIPRecData = new FieldInfo(8, 4);
            public static FieldInfo smf119apTSIPDscData = new FieldInfo(12, 4);
            public static FieldInfo smf119apTSIPDscDAddr = new FieldInfo(16, 4);
            public static FieldInfo smf119apTSIPAttFwdData = new FieldInfo(20, 4);
            public static FieldInfo smf119apTSIPDscDUnkPr = new FieldInfo(24, 4);
            public static FieldInfo smf119apTSIPDscDOth = new FieldInfo(28, 4);
            public static FieldInfo smf119apTSIPDlvData = new FieldInfo(32, 4);
            public static FieldInfo smf119apTSIPXData = new FieldInfo(36, 4);
            public static FieldInfo smf119apTSIPXDscOth = new FieldInfo(40, 4);
            public static FieldInfo smf119apTSIPXDscRoute = new FieldInfo(44, 4);
            public static FieldInfo smf119apTSIPTimeouts = new FieldInfo(48, 4);
            public static FieldInfo smf119apTSIPRecDRsbm = new FieldInfo(52, 4);
            public static FieldInfo smf119apTSIPRsmb = new FieldInfo(56, 4);
            public static FieldInfo smf119apTSIPFailRsmb = new FieldInfo(60, 4);
            public static FieldInfo smf119apTSIPRecFgmt = new FieldInfo(64, 4);
            public static FieldInfo smf119apTSIPDscDFgmt = new FieldInfo(68, 4);
            public static FieldInfo smf119apTSIPXFgmt = new FieldInfo(72, 4);
            public static FieldInfo smf119apTSIPRouteDisc = new FieldInfo(76, 4);
            public static FieldInfo smf119apTSIPMaxRsmb = new FieldInfo(80, 4);
            public static FieldInfo smf119apTSIPCurRsmb = new FieldInfo(84, 4);
            public static FieldInfo smf119apTSIPRsmbFlags = new FieldInfo(88, 4);
            public static FieldInfo smf119apTSIPInCalls = new FieldInfo(92, 4);
            public static FieldInfo smf119apTSIPInUErrs = new FieldInfo(96, 4);
            public static FieldInfo smf119apTSIPIDMem = new FieldInfo(100, 4);
            public static FieldInfo smf119apTSIPODSync = new FieldInfo(104, 4);
            public static FieldInfo smf119apTSIPODAsyn = new FieldInfo(108, 4);
            public static FieldInfo smf119apTSIPODMem = new FieldInfo(112, 4);
        }

        /// <summary>
        /// Same three views of the interval at offset 0 as in ServerTcpPortStatistics: decoded, in
        /// seconds, and raw.
        /// </summary>
        public Duration? smf119apTSIPDuration { get { return MfData.Binary8StckInterval(data, 0); } }

        public Double? smf119apTSIPDurationSeconds { get { return MfData.ToSeconds(this.smf119apTSIPDuration); } }

        public long? smf119apTSIPDurationRawValue { get { return MfData.ConvertSignedBinary8(data, 0); } }

        /// <summary>
        /// From here to the end of the class, each getter reads four bytes at the offset given in
        /// Field, moving up in steps of 4.
        /// </summary>
        public uint? smf119apTSIPRecData { get { return MfData.ConvertUnsignedBinary4(data, 8); } }

        public uint? smf119apTSIPDscData { get { return MfData.ConvertUnsignedBinary4(data, 12); } }

        public uint? smf119apTSIPDscDAddr { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        public uint? smf119apTSIPAttFwdData { get { return MfData.ConvertUnsignedBinary4(data, 20); } }

        public uint? smf119apTSIPDscDUnkPr { get { return MfData.ConvertUnsignedBinary4(data, 24); } }

        public uint? smf119apTSIPDscDOth { get { return MfData.ConvertUnsignedBinary4(data, 28); } }

        public uint? smf119apTSIPDlvData { get { return MfData.ConvertUnsignedBinary4(data, 32); } }

        public uint? smf119apTSIPXData { get { return MfData.ConvertUnsignedBinary4(data, 36); } }

        public uint? smf119apTSIPXDscOth { get { return MfData.ConvertUnsignedBinary4(data, 40); } }

        public uint? smf119apTSIPXDscRoute { get { return MfData.ConvertUnsignedBinary4(data, 44); } }

        public uint? smf119apTSIPTimeouts { get { return MfData.ConvertUnsignedBinary4(data, 48); } }

        public uint? smf119apTSIPRecDRsbm { get { return MfData.ConvertUnsignedBinary4(data, 52); } }

        public uint? smf119apTSIPRsmb { get { return MfData.ConvertUnsignedBinary4(data, 56); } }

        public uint? smf119apTSIPFailRsmb { get { return MfData.ConvertUnsignedBinary4(data, 60); } }

        public uint? smf119apTSIPRecFgmt { get { return MfData.ConvertUnsignedBinary4(data, 64); } }

        public uint? smf119apTSIPDscDFgmt { get { return MfData.ConvertUnsignedBinary4(data, 68); } }

        public uint? smf119apTSIPXFgmt { get { return MfData.ConvertUnsignedBinary4(data, 72); } }

        public uint? smf119apTSIPRouteDisc { get { return MfData.ConvertUnsignedBinary4(data, 76); } }

        public uint? smf119apTSIPMaxRsmb { get { return MfData.ConvertUnsignedBinary4(data, 80); } }

        public uint? smf119apTSIPCurRsmb { get { return MfData.ConvertUnsignedBinary4(data, 84); } }

        public uint? smf119apTSIPRsmbFlags { get { return MfData.ConvertUnsignedBinary4(data, 88); } }

        public uint? smf119apTSIPInCalls { get { return MfData.ConvertUnsignedBinary4(data, 92); } }

        public uint? smf119apTSIPInUErrs { get { return MfData.ConvertUnsignedBinary4(data, 96); } }

        public uint? smf119apTSIPIDMem { get { return MfData.ConvertUnsignedBinary4(data, 100); } }

        public uint? smf119apTSIPODSync { get { return MfData.ConvertUnsignedBinary4(data, 104); } }

        public uint? smf119apTSIPODAsyn { get { return MfData.ConvertUnsignedBinary4(data, 108); } }

        public uint? smf119apTSIPODMem { get { return MfData.ConvertUnsignedBinary4(data, 112); } }


        /// <summary>
        /// Factory behind the private constructor.
        /// </summary>
        public static IPStatistics create(Byte[] Data, int offset, int length)
        {
            return new IPStatistics(Data, offset, length);
        }
    }

    /// <summary>
    /// Eighty-byte section with the same layout as the first 80 bytes of IPStatistics: the
    /// interval, then 18 counters up to offset 76. It has no counters from offset 80 onward.
    /// </summary>
    public class IPV6Statistics : SmfData
    {
        private IPV6Statistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Offsets 0 to 76 match the first 19 entries of IPStatistics.Field, so code that reads
        /// both sections can use the same offsets for these fields.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119apTSP6Duration = new FieldInfo(0, 8);
            public static FieldInfo smf119apTSP6RecData = new FieldInfo(8, 4);
            public static FieldInfo smf119apTSP6DscData = new FieldInfo(12, 4);
            public static FieldInfo smf119apTSP6DscAddr = new FieldInfo(16, 4);
            public static FieldInfo smf119apTSP6AttFwdData = new FieldInfo(20, 4);
            public static FieldInfo smf119apTSP6DscDUnkPr = new FieldInfo(24, 4);
            public static FieldInfo smf119apTSP6DscDOth = new FieldInfo(28, 4);
            public static FieldInfo smf119apTSP6DlvData = new FieldInfo(32, 4);
            public static FieldInfo smf119apTSP6XData = new FieldInfo(36, 4);
            public static FieldInfo smf119apTSP6XDscOth = new FieldInfo(40, 4);
            public static FieldInfo smf119apTSP6XDscRoute = new FieldInfo(44, 4);
            public static FieldInfo smf119apTSP6Timeouts = new FieldInfo(48, 4);
            public static FieldInfo smf119apTSP6RecDRsmb = new FieldInfo(52, 4);
            public static FieldInfo smf119apTSP6Rsmb = new FieldInfo(56, 4);
            public static FieldInfo smf119apTSP6FailRsmb = new FieldInfo(60, 4);
            public static FieldInfo smf119apTSP6RecFgmt = new FieldInfo(64, 4);
            public static FieldInfo smf119apTSP6DscDFgmt = new FieldInfo(68, 4);
            public static FieldInfo smf119apTSP6XFgmt = new FieldInfo(72, 4);
            public static FieldInfo smf119apTSP6RouteDisc = new FieldInfo(76, 4);
        }

        /// <summary>
        /// Same three views of the eight bytes at offset 0 as in the other statistics sections.
        /// </summary>
        public Duration? smf119apTSP6Duration { get { return MfData.Binary8StckInterval(data, 0); } }

        public Double? smf119apTSP6DurationSeconds { get { return MfData.ToSeconds(this.smf119apTSP6Duration); } }

        public long? smf119apTSP6DurationRawValue { get { return MfData.ConvertSignedBinary8(data, 0); } }

        public uint? smf119apTSP6RecData { get { return MfData.ConvertUnsignedBinary4(data, 8); } }

        public uint? smf119apTSP6DscData { get { return MfData.ConvertUnsignedBinary4(data, 12); } }

        public uint? smf119apTSP6DscAddr { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        public uint? smf119apTSP6AttFwdData { get { return MfData.ConvertUnsignedBinary4(data, 20); } }

        public uint? smf119apTSP6DscDUnkPr { get { return MfData.ConvertUnsignedBinary4(data, 24); } }

        public uint? smf119apTSP6DscDOth { get { return MfData.ConvertUnsignedBinary4(data, 28); } }

        public uint? smf119apTSP6DlvData { get { return MfData.ConvertUnsignedBinary4(data, 32); } }

        public uint? smf119apTSP6XData { get { return MfData.ConvertUnsignedBinary4(data, 36); } }

        public uint? smf119apTSP6XDscOth { get { return MfData.ConvertUnsignedBinary4(data, 40); } }

        public uint? smf119apTSP6XDscRoute { get { return MfData.ConvertUnsignedBinary4(data, 44); } }

        public uint? smf119apTSP6Timeouts { get { return MfData.ConvertUnsignedBinary4(data, 48); } }

        public uint? smf119apTSP6RecDRsmb { get { return MfData.ConvertUnsignedBinary4(data, 52); } }

        public uint? smf119apTSP6Rsmb { get { return MfData.ConvertUnsignedBinary4(data, 56); } }

        public uint? smf119apTSP6FailRsmb { get { return MfData.ConvertUnsignedBinary4(data, 60); } }

        public uint? smf119apTSP6RecFgmt { get { return MfData.ConvertUnsignedBinary4(data, 64); } }

        public uint? smf119apTSP6DscDFgmt { get { return MfData.ConvertUnsignedBinary4(data, 68); } }

        public uint? smf119apTSP6XFgmt { get { return MfData.ConvertUnsignedBinary4(data, 72); } }

        public uint? smf119apTSP6RouteDisc { get { return MfData.ConvertUnsignedBinary4(data, 76); } }


        /// <summary>
        /// Factory behind the private constructor.
        /// </summary>
        public static IPV6Statistics create(Byte[] Data, int offset, int length)
        {
            return new IPV6Statistics(Data, offset, length);
        }
    }

    /// <summary>
    /// Turns integer or one-letter codes into LoginMechanism values; the two other extension
    /// classes below follow the same pattern for their own enums.
    /// </summary>
    public static class LoginMechanismExtension
    {
        /// <summary>
        /// Built once by the static constructor and only read afterwards; its keys are the numeric
        /// values of the enum members.
        /// </summary>
        static Dictionary<int, LoginMechanism> map;

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so two LoginMechanism members with the same
        /// numeric value make this constructor fail, and the class then becomes unusable with a
        /// TypeInitializationException.
        /// </summary>
        static LoginMechanismExtension()
        {
            map = new Dictionary<int, LoginMechanism>();

            foreach (LoginMechanism m in Enum.GetValues(typeof(LoginMechanism)))
            {
                // Keys on the member's value cast to int, so the int overloads below return the
                // member whose numeric value equals their input.
                map.Add((int)m, m);
            }
        }

        /// <summary>
        /// Any number that is not a member's value, for example a negative one, gives NOT_DEFINED
        /// instead of an exception or an undefined enum cast.
        /// </summary>
        public static LoginMechanism asLoginMechanism(this int value)
        {
            LoginMechanism m;
            if (LoginMechanismExtension.map.TryGetValue(value, out m)) { return m; }
            else { return LoginMechanism.NOT_DEFINED; }
        }

        /// <summary>
        /// Keeps null apart from unknown: a missing value stays null, while a present but unlisted
        /// value becomes NOT_DEFINED.
        /// </summary>
        public static LoginMechanism? asLoginMechanism(this int? value)
        {
            if (!value.HasValue) { return null; }
            LoginMechanism m;
            if (LoginMechanismExtension.map.TryGetValue(value.Value, out m)) { return m; }
            else { return LoginMechanism.NOT_DEFINED; }
        }

        /// <summary>
        /// Does not use the map; the letter codes are matched independently of the enum's numeric
        /// values.
        /// </summary>
        public static LoginMechanism? asLoginMechanism(this string value)
        {
            if (value == null) { return null; }

            // The match is exact and case-sensitive, so "p", "P " or an empty string all give
            // NOT_DEFINED.
            switch (value)
            {
                case "P": return LoginMechanism.SMF119FT_FSLoginMechPass;
                case "C": return LoginMechanism.SMF119FT_FSLoginMechCert;
                case "T": return LoginMechanism.SMF119FT_FSLoginMechTick;
                default: return LoginMechanism.NOT_DEFINED;
            }
        }
    }

    /// <summary>
    /// Same pattern as LoginMechanismExtension, applied to ProtectionMechanism.
    /// </summary>
    public static class ProtectionMechanismExtension
    {
        static Dictionary<int, ProtectionMechanism> map;

        static ProtectionMechanismExtension()
        {
            map = new Dictionary<int, ProtectionMechanism>();

            // A repeated numeric value among ProtectionMechanism members makes Add throw here,
            // just as in LoginMechanismExtension.
            foreach (ProtectionMechanism m in Enum.GetValues(typeof(ProtectionMechanism)))
            {
                map.Add((int)m, m);
            }
        }

        public static ProtectionMechanism asProtectionMechanism(this int value)
        {
            ProtectionMechanism m;
            if (ProtectionMechanismExtension.map.TryGetValue(value, out m)) { return m; }
            else { return ProtectionMechanism.NOT_DEFINED; }
        }

        /// <summary>
        /// Null stays null, and a present value that is not in the map becomes NOT_DEFINED.
        /// </summary>
        public static ProtectionMechanism? asProtectionMechanism(this int? value)
        {
            if (!value.HasValue) { return null; }
            ProtectionMechanism m;
            if (ProtectionMechanismExtension.map.TryGetValue(value.Value, out m)) { return m; }
            else { return ProtectionMechanism.NOT_DEFINED; }
        }

        /// <summary>
        /// Letter codes are specific to each enum: "T" gives SMF119FT_FSMechanismTLS here but
        /// SMF119FT_FSLoginMechTick in asLoginMechanism, so the caller must choose the extension
        /// that fits the field.
        /// </summary>
        public static ProtectionMechanism? asProtectionMechanism(this string value)
        {
            if (value == null) { return null; }

            // Exact, case-sensitive match; any other string, including one with padding, gives
            // NOT_DEFINED.
            switch (value)
            {
                case "N": return ProtectionMechanism.SMF119FT_FSMechanismNone;
                case "T": return ProtectionMechanism.SMF119FT_FSMechanismTLS;
                case "G": return ProtectionMechanism.SMF119FT_FSMechanismGSS;
                case "A": return ProtectionMechanism.SMF119FT_FSMechanismATTLS;
                default: return ProtectionMechanism.NOT_DEFINED;
            }
        }
    }
    /// <summary>
    /// Same pattern again, applied to ProtectionLevel.
    /// </summary>
    public static class ProtectionLevelExtension
    {
        static Dictionary<int, ProtectionLevel> map;

        static ProtectionLevelExtension()
        {
            map = new Dictionary<int, ProtectionLevel>();

            // ProtectionLevel members must have distinct numeric values, or Add fails during type
            // initialisation.
            foreach (ProtectionLevel m in Enum.GetValues(typeof(ProtectionLevel)))
            {
                map.Add((int)m, m);
            }
        }

        public static ProtectionLevel asProtectionLevel(this int value)
        {
            ProtectionLevel m;
            if (ProtectionLevelExtension.map.TryGetValue(value, out m)) { return m; }
            else { return ProtectionLevel.NOT_DEFINED; }
        }

        /// <summary>
        /// Null gives null; an unlisted number gives NOT_DEFINED.
        /// </summary>
        public static ProtectionLevel? asProtectionLevel(this int? value)
        {
            if (!value.HasValue) { return null; }
            ProtectionLevel m;
            if (ProtectionLevelExtension.map.TryGetValue(value.Value, out m)) { return m; }
            else { return ProtectionLevel.NOT_DEFINED; }
        }

        /// <summary>
        /// "N" and "P" also appear in the other extensions, where they map to other enums, so the
        /// result depends on which method is called and not on the letter alone.
        /// </summary>
        public static ProtectionLevel? asProtectionLevel(this string value)
        {
            if (value == null) { return null; }

            // Exact, case-sensitive match on a single letter; anything else gives NOT_DEFINED.
            switch (value)
            {
                case "N": return ProtectionLevel.SMF119FT_FSCProtectNone;
                case "C": return ProtectionLevel.SMF119FT_FSCProtectClear;
                case "S": return ProtectionLevel.SMF119FT_FSCProtectSafe;
                case "P": return ProtectionLevel.SMF119FT_FSCProtectPriv;
                default: return ProtectionLevel.NOT_DEFINED;
            }
        }
    }
}
