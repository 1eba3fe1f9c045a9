/*
 * Gives typed, read-only access to a 268-byte fixed-layout record section held in an SmfData
 * buffer, and instances are built only through create. Each property decodes its bytes on every
 * read through SmfData helpers. These cover unsigned and signed binary, EBCDIC text, a two-byte
 * duration, 8-byte clock values turned into ZonedDateTime or LocalDateTime, and one- or two-byte
 * codes mapped to enums by the values helper classes. Several offsets are exposed more than once,
 * converted and as a RawValue integer, so callers can see the stored number beside its decoded
 * form. The nested Field table repeats each offset and width as FieldInfo pairs.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    public class IscIrcSystemStatistics : SmfData
    {
        public const uint A14IDR = 52;
        public const uint A14IDT = 53;
        public const uint A14VERS = 1;
        /// <summary>
        /// A14CLEN matches the end of the layout: a14InstallUserid starts at 260 and is 8 bytes
        /// wide, so 260 + 8 = 268.
        /// </summary>
        public const uint A14CLEN = 268;

        /// <summary>
        /// Private, so instances come only from create. The arguments go unchanged to the SmfData
        /// base, and every getter below reads that base's data member at a fixed offset.
        /// </summary>
        private IscIrcSystemStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
       
 		public int? a14len { get { return ConvertUnsignedBinary2(data, 0); } }
 		public int? a14id { get { return ConvertUnsignedBinary2(data, 2); } }
 		public int? a14dvers { get { return ConvertUnsignedBinary1(data, 4); } }
 		/// <summary>
 		/// No property reads bytes 5 to 7 or 12 to 13, so a14cntn covers bytes 8 to 11 and a14esall
 		/// starts at 14.
 		/// </summary>
 		public string a14cntn { get { return ConvertEbcdic(data, 8, 4); } }
 		public int? a14esall { get { return ConvertUnsignedBinary2(data, 14); } }
 		public int? a14ebid { get { return ConvertUnsignedBinary2(data, 16); } }
 		public int? a14estam { get { return ConvertUnsignedBinary2(data, 18); } }
 		public int? a14e2hwm { get { return ConvertUnsignedBinary2(data, 20); } }
 		public int? a14ebhwm { get { return ConvertUnsignedBinary2(data, 22); } }
 		/// <summary>
 		/// The 4-byte fields from 24 to 75 return uint?, while the 2-byte fields return int?.
 		/// a14e1hwm and a14eqpct come after this block at 76 and 78 rather than beside the other
 		/// 2-byte fields at 16 to 23.
 		/// </summary>
 		public uint? a14es1 { get { return ConvertUnsignedBinary4(data, 24); } }
 		public uint? a14es2 { get { return ConvertUnsignedBinary4(data, 28); } }
 		public uint? a14esbid { get { return ConvertUnsignedBinary4(data, 32); } }
 		public uint? a14estas { get { return ConvertUnsignedBinary4(data, 36); } }
 		public uint? a14estaq { get { return ConvertUnsignedBinary4(data, 40); } }
 		public uint? a14estaf { get { return ConvertUnsignedBinary4(data, 44); } }
 		public uint? a14estao { get { return ConvertUnsignedBinary4(data, 48); } }
 		public uint? a14estfc { get { return ConvertUnsignedBinary4(data, 52); } }
 		public uint? a14estic { get { return ConvertUnsignedBinary4(data, 56); } }
 		public uint? a14esttd { get { return ConvertUnsignedBinary4(data, 60); } }
 		public uint? a14estts { get { return ConvertUnsignedBinary4(data, 64); } }
 		public uint? a14estdl { get { return ConvertUnsignedBinary4(data, 68); } }
 		public uint? a14esttc { get { return ConvertUnsignedBinary4(data, 72); } }
 		public int? a14e1hwm { get { return ConvertUnsignedBinary2(data, 76); } }
 		public int? a14eqpct { get { return ConvertUnsignedBinary2(data, 78); } }
 		public uint? a14ealrj { get { return ConvertUnsignedBinary4(data, 80); } }
 		/// <summary>
 		/// Offset 84 is read three ways: as a Duration from two signed bytes, as seconds by passing
 		/// that Duration to ToSeconds, and as the raw signed number. Changing the offset means
 		/// updating all three getters and Field.a14emxqt.
 		/// </summary>
 		public Nullable<Duration> a14emxqt { get { return SignedBinary2Seconds(data, 84); } }
        public double? a14emxqtSeconds { get { return ToSeconds(a14emxqt); } }
        public int? a14emxqtRawValue { get { return ConvertSignedBinary2(data, 84); } }
        /// <summary>
        /// a14ealim and a14eall use the signed converters, while their neighbours use unsigned
        /// ones, so these two can come back negative. a14eall is 4 bytes at 100, which leaves bytes
        /// 98 to 99 unread.
        /// </summary>
        public int? a14ealim { get { return ConvertSignedBinary2(data, 86); } }
 		public uint? a14ezqrj { get { return ConvertUnsignedBinary4(data, 88); } }
 		public int? a14ezqpu { get { return ConvertUnsignedBinary2(data, 92); } }
 		public int? a14ezqpc { get { return ConvertUnsignedBinary2(data, 94); } }
 		public int? a14emqpc { get { return ConvertUnsignedBinary2(data, 96); } }
 		public int? a14eall { get { return ConvertSignedBinary4(data, 100); } }
        /// <summary>
        /// There are four 8-byte clock fields, at 104, 112, 120 and 128. a14gact and a14gadt yield
        /// a ZonedDateTime, and a14aict and a14aidt yield a LocalDateTime. Each has a RawValue twin
        /// that reads the same 8 bytes as UInt64.
        /// </summary>
        public Nullable<ZonedDateTime> a14gact { get { return Binary8xStckTime(data, 104); } }
        public UInt64? a14gactRawValue { get { return ConvertUnsignedBinary8(data, 104); } }
        public Nullable<LocalDateTime> a14aict { get { return Binary8xStckLocalTime(data, 112); } }
        public UInt64? a14aictRawValue { get { return ConvertUnsignedBinary8(data, 112); } }
        public Nullable<ZonedDateTime> a14gadt { get { return Binary8xStckTime(data, 120); } }
        public UInt64? a14gadtRawValue { get { return ConvertUnsignedBinary8(data, 120); } }
        public Nullable<LocalDateTime> a14aidt { get { return Binary8xStckLocalTime(data, 128); } }
        public UInt64? a14aidtRawValue { get { return ConvertUnsignedBinary8(data, 128); } }
        /// <summary>
        /// Unlike the 2-byte fields named with hwm earlier in the section, this one is 4 bytes wide
        /// and returns uint?.
        /// </summary>
        public uint? a14eahwm { get { return ConvertUnsignedBinary4(data, 136); } }
 		public string a14esid { get { return ConvertEbcdic(data, 140, 8); } }
 		/// <summary>
 		/// Enum fields decode in two steps: the byte is read as int? and handed to the matching
 		/// values helper, here A14Accms.value, which turns it into the enum. The RawValue getter
 		/// rereads the same byte so the stored code stays visible.
 		/// </summary>
 		public com.lornelor.smf.cics.statistics.values.A14Accm? a14accm { get { int? value = ConvertUnsignedBinary1(data, 148); return com.lornelor.smf.cics.statistics.values.A14Accms.value(value); } }
        public Int32? a14accmRawValue { get { return ConvertUnsignedBinary1(data, 148); } }
        /// <summary>
        /// Same pattern for the single byte at 149, mapped through A14Eflgss; a14accm and a14eflgs
        /// share one byte each at 148 and 149.
        /// </summary>
        public com.lornelor.smf.cics.statistics.values.A14Eflgs? a14eflgs { get { int? value = ConvertUnsignedBinary1(data, 149); return com.lornelor.smf.cics.statistics.values.A14Eflgss.value(value); } }
        public Int32? a14eflgsRawValue { get { return ConvertUnsignedBinary1(data, 149); } }
        public int? a14esecn { get { return ConvertUnsignedBinary2(data, 150); } }
 		public int? a14eprmn { get { return ConvertUnsignedBinary2(data, 152); } }
 		public int? a14e1ry { get { return ConvertUnsignedBinary2(data, 154); } }
 		public int? a14e2ry { get { return ConvertUnsignedBinary2(data, 156); } }
 		/// <summary>
 		/// Bytes 158 to 159 are read by no property. From 164 there are three sets, each a 4-byte
 		/// count followed by two 8-byte UInt64? fields. For example, the first set uses 164, 168
 		/// and 176, and the next starts at 184 = 176 + 8.
 		/// </summary>
 		public uint? a14estpc { get { return ConvertUnsignedBinary4(data, 160); } }
 		public uint? a14estpcChannel { get { return ConvertUnsignedBinary4(data, 164); } }
 		public UInt64? a14estpcChannelSent { get { return ConvertUnsignedBinary8(data, 168); } }
		public UInt64? a14estpcChannelRcvd { get { return ConvertUnsignedBinary8(data, 176); } }
		public uint? a14esttcChannel { get { return ConvertUnsignedBinary4(data, 184); } }
 		public UInt64? a14esttcChannelSent { get { return ConvertUnsignedBinary8(data, 188); } }
		public UInt64? a14esttcChannelRcvd { get { return ConvertUnsignedBinary8(data, 196); } }
		public uint? a14esticChannel { get { return ConvertUnsignedBinary4(data, 204); } }
 		public UInt64? a14esticChannelSent { get { return ConvertUnsignedBinary8(data, 208); } }
		public UInt64? a14esticChannelRcvd { get { return ConvertUnsignedBinary8(data, 216); } }
		/// <summary>
		/// Bytes 224 to 271 are not numbered by the same block: the two EBCDIC names here are 8
		/// bytes each, and the change and install times at 232 and 252 are decoded as
		/// LocalDateTime, with raw UInt64 twins.
		/// </summary>
		public string a14DefineSource { get { return ConvertEbcdic(data, 224, 8); } }
        public Nullable<LocalDateTime> a14ChangeTime { get { return Binary8xStckLocalTime(data, 232); } }
        public UInt64? a14ChangeTimeRawValue { get { return ConvertUnsignedBinary8(data, 232); } }
        public string a14ChangeUserid { get { return ConvertEbcdic(data, 240, 8); } }
        /// <summary>
        /// The change and install agents are 2-byte codes at 248 and 250, unlike the 1-byte codes
        /// at 148 to 149, and are mapped through A14ChangeAgents and A14InstallAgents, with
        /// RawValue getters for the numbers.
        /// </summary>
        public com.lornelor.smf.cics.statistics.values.A14ChangeAgent? a14ChangeAgent { get { int? value = ConvertUnsignedBinary2(data, 248); return com.lornelor.smf.cics.statistics.values.A14ChangeAgents.value(value); } }
        public Int32? a14ChangeAgentRawValue { get { return ConvertUnsignedBinary2(data, 248); } }
        public com.lornelor.smf.cics.statistics.values.A14InstallAgent? a14InstallAgent { get { int? value = ConvertUnsignedBinary2(data, 250); return com.lornelor.smf.cics.statistics.values.A14InstallAgents.value(value); } }
        public Int32? a14InstallAgentRawValue { get { return ConvertUnsignedBinary2(data, 250); } }
        public Nullable<LocalDateTime> a14InstallTime { get { return Binary8xStckLocalTime(data, 252); } }
        public UInt64? a14InstallTimeRawValue { get { return ConvertUnsignedBinary8(data, 252); } }
        public string a14InstallUserid { get { return ConvertEbcdic(data, 260, 8); } }

        /// <summary>
        /// The only public way to build an instance. It does no checks of its own and hands the
        /// arguments straight to the private constructor.
        /// </summary>
        public static IscIrcSystemStatistics create(byte[] Data, int offset, int length)
        {
            return new IscIrcSystemStatistics(Data, offset, length);
        }

        /// <summary>
        /// Layout table with one entry per offset, even where the class has several getters for it.
        /// a14emxqt is (84, 2) for its Duration, seconds and raw forms, and each clock field is
        /// listed once with width 8. A moved field must be changed here as well as in every getter
        /// that reads it.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a14len = new FieldInfo(0, 2);
            public static FieldInfo a14id = new FieldInfo(2, 2);
            public static FieldInfo a14dvers = new FieldInfo(4, 1);
            public static FieldInfo a14cntn = new FieldInfo(8, 4);
            public static FieldInfo a14esall = new FieldInfo(14, 2);
            public static FieldInfo a14ebid = new FieldInfo(16, 2);
            public static FieldInfo a14estam = new FieldInfo(18, 2);
            public static FieldInfo a14e2hwm = new FieldInfo(20, 2);
            public static FieldInfo a14ebhwm = new FieldInfo(22, 2);
            public static FieldInfo a14es1 = new FieldInfo(24, 4);
            public static FieldInfo a14es2 = new FieldInfo(28, 4);
            public static FieldInfo a14esbid = new FieldInfo(32, 4);
            public static FieldInfo a14estas = new FieldInfo(36, 4);
            public static FieldInfo a14estaq = new FieldInfo(40, 4);
            public static FieldInfo a14estaf = new FieldInfo(44, 4);
            public static FieldInfo a14estao = new FieldInfo(48, 4);
            public static FieldInfo a14estfc = new FieldInfo(52, 4);
            public static FieldInfo a14estic = new FieldInfo(56, 4);
            public static FieldInfo a14esttd = new FieldInfo(60, 4);
            public static FieldInfo a14estts = new FieldInfo(64, 4);
            public static FieldInfo a14estdl = new FieldInfo(68, 4);
            public static FieldInfo a14esttc = new FieldInfo(72, 4);
            public static FieldInfo a14e1hwm = new FieldInfo(76, 2);
            public static FieldInfo a14eqpct = new FieldInfo(78, 2);
            public static FieldInfo a14ealrj = new FieldInfo(80, 4);
            public static FieldInfo a14emxqt = new FieldInfo(84, 2);
            public static FieldInfo a14ealim = new FieldInfo(86, 2);
            public static FieldInfo a14ezqrj = new FieldInfo(88, 4);
            public static FieldInfo a14ezqpu = new FieldInfo(92, 2);
            public static FieldInfo a14ezqpc = new FieldInfo(94, 2);
            public static FieldInfo a14emqpc = new FieldInfo(96, 2);
            public static FieldInfo a14eall = new FieldInfo(100, 4);
            public static FieldInfo a14gact = new FieldInfo(104, 8);
            public static FieldInfo a14aict = new FieldInfo(112, 8);
            public static FieldInfo a14gadt = new FieldInfo(120, 8);
            public static FieldInfo a14aidt = new FieldInfo(128, 8);
            public static FieldInfo a14eahwm = new FieldInfo(136, 4);
            public static FieldInfo a14esid = new FieldInfo(140, 8);
            public static FieldInfo a14accm = new FieldInfo(148, 1);
            public static FieldInfo a14eflgs = new FieldInfo(149, 1);
            public static FieldInfo a14esecn = new FieldInfo(150, 2);
            public static FieldInfo a14eprmn = new FieldInfo(152, 2);
            public static FieldInfo a14e1ry = new FieldInfo(154, 2);
            public static FieldInfo a14e2ry = new FieldInfo(156, 2);
            public static FieldInfo a14estpc = new FieldInfo(160, 4);
            public static FieldInfo a14estpcChannel = new FieldInfo(164, 4);
            public static FieldInfo a14estpcChannelSent = new FieldInfo(168, 8);
            public static FieldInfo a14estpcChannelRcvd = new FieldInfo(176, 8);
            public static FieldInfo a14esttcChannel = new FieldInfo(184, 4);
            public static FieldInfo a14esttcChannelSent = new FieldInfo(188, 8);
            public static FieldInfo a14esttcChannelRcvd = new FieldInfo(196, 8);
            public static FieldInfo a14esticChannel = new FieldInfo(204, 4);
            public static FieldInfo a14esticChannelSent = new FieldInfo(208, 8);
            public static FieldInfo a14esticChannelRcvd = new FieldInfo(216, 8);
            public static FieldInfo a14DefineSource = new FieldInfo(224, 8);
            public static FieldInfo a14ChangeTime = new FieldInfo(232, 8);
            public static FieldInfo a14ChangeUserid = new FieldInfo(240, 8);
            public static FieldInfo a14ChangeAgent = new FieldInfo(248, 2);
            public static FieldInfo a14InstallAgent = new FieldInfo(250, 2);
            public static FieldInfo a14InstallTime = new FieldInfo(252, 8);
            public static FieldInfo a14InstallUserid = new FieldInfo(260, 8);
        }
    }
}
