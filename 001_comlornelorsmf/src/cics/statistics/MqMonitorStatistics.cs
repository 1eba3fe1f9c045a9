/*
 * Exposes one fixed-layout section of SMF data as read-only typed properties. Each property is
 * decoded on demand from the byte array held by the SmfData base. Callers get an instance through
 * create, which forwards the array, offset and length to the base constructor. Nothing is parsed
 * up front and no value is cached, so every property read decodes its bytes again. The nested
 * Field table records the same offsets and lengths as the getters, but the getters use literal
 * offsets, so a layout change must be made in both places. Coded fields come in pairs: a typed
 * value and a RawValue sibling that reads the same bytes.
 */
using NodaTime;

using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    public class MqMonitorStatistics : SmfData
    {
        /// <summary>
        /// Offset and byte length of each field, written as FieldInfo(offset, length). Gaps between
        /// entries are bytes no property reads: 5–7 after mqrdvers, 89–91 after mqrMonstatus, and
        /// 140–155 after mqrTOther (136 + 4 = 140, with the next field at 156). The last entry ends
        /// at 224 + 8 = 232.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo mqrlen = new FieldInfo(0, 2);
            public static FieldInfo mqrid = new FieldInfo(2, 2);
            public static FieldInfo mqrdvers = new FieldInfo(4, 1);
            public static FieldInfo mqrName = new FieldInfo(8, 8);
            public static FieldInfo mqrQname = new FieldInfo(16, 48);
            public static FieldInfo mqrTranid = new FieldInfo(64, 4);
            public static FieldInfo mqrTasknum = new FieldInfo(68, 4);
            public static FieldInfo mqrMonuserid = new FieldInfo(72, 8);
            public static FieldInfo mqrUserid = new FieldInfo(80, 8);
            public static FieldInfo mqrMonstatus = new FieldInfo(88, 1);
            public static FieldInfo mqrTopen = new FieldInfo(92, 4);
            public static FieldInfo mqrTclose = new FieldInfo(96, 4);
            public static FieldInfo mqrTget = new FieldInfo(100, 4);
            public static FieldInfo mqrTgetwait = new FieldInfo(104, 4);
            public static FieldInfo mqrTput = new FieldInfo(108, 4);
            public static FieldInfo mqrTput1 = new FieldInfo(112, 4);
            public static FieldInfo mqrTinq = new FieldInfo(116, 4);
            public static FieldInfo mqrTinql = new FieldInfo(120, 4);
            public static FieldInfo mqrTset = new FieldInfo(124, 4);
            public static FieldInfo mqrTCommUOW = new FieldInfo(128, 4);
            public static FieldInfo mqrTBackUOW = new FieldInfo(132, 4);
            public static FieldInfo mqrTOther = new FieldInfo(136, 4);
            public static FieldInfo mqrStartTimeGmt = new FieldInfo(156, 8);
            public static FieldInfo mqrStartTimeLocal = new FieldInfo(164, 8);
            public static FieldInfo mqrStopTimeGmt = new FieldInfo(172, 8);
            public static FieldInfo mqrStopTimeLocal = new FieldInfo(180, 8);
            public static FieldInfo mqrMqmonDefineSource = new FieldInfo(188, 8);
            public static FieldInfo mqrMqmonChangeTime = new FieldInfo(196, 8);
            public static FieldInfo mqrMqmonChangeUserid = new FieldInfo(204, 8);
            public static FieldInfo mqrMqmonChangeAgent = new FieldInfo(212, 2);
            public static FieldInfo mqrMqmonInstallAgent = new FieldInfo(214, 2);
            public static FieldInfo mqrMqmonInstallTime = new FieldInfo(216, 8);
            public static FieldInfo mqrMqmonInstallUserid = new FieldInfo(224, 8);
        }

        /// <summary>
        /// Record id and version values for this layout. The getters below return whatever the data
        /// holds and never compare it with these.
        /// </summary>
        public const uint MQRIDR = 148;
        public const uint MQRvers = 1;

        private MqMonitorStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Each getter passes a fixed offset into data and never adds the constructor's offset
        /// argument, so the offsets are those of the Field table above. Whatever the MfData
        /// converter returns, null included, is handed back unchanged.
        /// </summary>
        public int? mqrlen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? mqrid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? mqrdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public string mqrName { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string mqrQname { get { return MfData.ConvertEbcdic(data, 16, 48); } }
        public string mqrTranid { get { return MfData.ConvertEbcdic(data, 64, 4); } }
        /// <summary>
        /// The task number is decoded with ConvertPacked4, unlike the neighbouring 4-byte fields,
        /// which use a binary converter. That is why it yields int? and not uint?.
        /// </summary>
        public int? mqrTasknum { get { return MfData.ConvertPacked4(data, 68); } }
        public string mqrMonuserid { get { return MfData.ConvertEbcdic(data, 72, 8); } }
        public string mqrUserid { get { return MfData.ConvertEbcdic(data, 80, 8); } }
        /// <summary>
        /// The enum getter and the raw getter both read byte 88. The raw one keeps the number
        /// available when a caller needs the code itself rather than the MqrMonstatuss mapping.
        /// </summary>
        public MqrMonstatus? mqrMonstatus { get { return MqrMonstatuss.value(MfData.ConvertUnsignedBinary1(data, 88)); } }
        public int? mqrMonstatusRawValue { get { return MfData.ConvertUnsignedBinary1(data, 88); } }
        public uint? mqrTopen { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
        public uint? mqrTclose { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
        public uint? mqrTget { get { return MfData.ConvertUnsignedBinary4(data, 100); } }
        public uint? mqrTgetwait { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
        public uint? mqrTput { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public uint? mqrTput1 { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
        public uint? mqrTinq { get { return MfData.ConvertUnsignedBinary4(data, 116); } }
        public uint? mqrTinql { get { return MfData.ConvertUnsignedBinary4(data, 120); } }
        public uint? mqrTset { get { return MfData.ConvertUnsignedBinary4(data, 124); } }
        public uint? mqrTCommUOW { get { return MfData.ConvertUnsignedBinary4(data, 128); } }
        public uint? mqrTBackUOW { get { return MfData.ConvertUnsignedBinary4(data, 132); } }
        public uint? mqrTOther { get { return MfData.ConvertUnsignedBinary4(data, 136); } }
        /// <summary>
        /// Start and stop times each come in two forms: a GMT value (ZonedDateTime via
        /// Binary8xStckTime) and a local value (LocalDateTime via Binary8xStckLocalTime). Each form
        /// has a RawValue that reads the same eight bytes through ConvertUnsignedBinary8.
        /// </summary>
        public ZonedDateTime? mqrStartTimeGmt { get { return MfData.Binary8xStckTime(data, 156); } }
        public ulong? mqrStartTimeGmtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 156); } }
        public LocalDateTime? mqrStartTimeLocal { get { return MfData.Binary8xStckLocalTime(data, 164); } }
        public ulong? mqrStartTimeLocalRawValue { get { return MfData.ConvertUnsignedBinary8(data, 164); } }
        public ZonedDateTime? mqrStopTimeGmt { get { return MfData.Binary8xStckTime(data, 172); } }
        public ulong? mqrStopTimeGmtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 172); } }
        public LocalDateTime? mqrStopTimeLocal { get { return MfData.Binary8xStckLocalTime(data, 180); } }
        public ulong? mqrStopTimeLocalRawValue { get { return MfData.ConvertUnsignedBinary8(data, 180); } }
        public string mqrMqmonDefineSource { get { return MfData.ConvertEbcdic(data, 188, 8); } }
        /// <summary>
        /// The change and install times are decoded only as LocalDateTime and have no GMT
        /// counterpart.
        /// </summary>
        public LocalDateTime? mqrMqmonChangeTime { get { return MfData.Binary8xStckLocalTime(data, 196); } }
        public ulong? mqrMqmonChangeTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 196); } }
        public string mqrMqmonChangeUserid { get { return MfData.ConvertEbcdic(data, 204, 8); } }
        /// <summary>
        /// Change and install agents are two-byte codes at 212 and 214. Each is mapped by its own
        /// value helper and has a raw sibling, as mqrMonstatus does.
        /// </summary>
        public MqrMqmonChangeAgent? mqrMqmonChangeAgent { get { return MqrMqmonChangeAgents.value(MfData.ConvertUnsignedBinary2(data, 212)); } }
        public int? mqrMqmonChangeAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, 212); } }
        public MqrMqmonInstallAgent? mqrMqmonInstallAgent { get { return MqrMqmonInstallAgents.value(MfData.ConvertUnsignedBinary2(data, 214)); } }
        public int? mqrMqmonInstallAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, 214); } }
        public LocalDateTime? mqrMqmonInstallTime { get { return MfData.Binary8xStckLocalTime(data, 216); } }
        public ulong? mqrMqmonInstallTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 216); } }
        public string mqrMqmonInstallUserid { get { return MfData.ConvertEbcdic(data, 224, 8); } }

        /// <summary>
        /// The only way to build an instance from outside, since the constructor is private. It
        /// passes the arguments straight to the base constructor and adds nothing of its own.
        /// </summary>
        public static MqMonitorStatistics create(byte[] Data, int offset, int length)
        {
            return new MqMonitorStatistics(Data, offset, length);
        }
    }
}
