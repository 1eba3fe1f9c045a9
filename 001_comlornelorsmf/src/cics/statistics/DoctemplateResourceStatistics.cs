/*
 * Turns a record into nullable properties: names and paths decoded as text, 4-byte counters, two
 * time stamps as NodaTime LocalDateTime values, and four one- or two-byte codes mapped to enums by
 * lookups in the values namespace. Each of those coded fields also has a RawValue twin reading the
 * same bytes. The append-CRLF flag is exposed both as its number and as a Boolean through
 * ConvertEquateValue. All reads convert from the SmfData base's data on demand, and instances come
 * only from create.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class DoctemplateResourceStatistics : SmfData
    {
        /// <summary>
        /// The last entry, dhdTemplateInstallUserid at 532 with 8 bytes, ends at 540.
        /// dhdTemplateHfsfileName is the widest text field, at 255 bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo dhddsLen = new FieldInfo(0, 2);
            public static FieldInfo dhddsId = new FieldInfo(2, 2);
            public static FieldInfo dhddsVers = new FieldInfo(4, 1);
            public static FieldInfo dhdDoctemplateName = new FieldInfo(8, 8);
            public static FieldInfo dhdTemplateType = new FieldInfo(16, 1);
            public static FieldInfo dhdAppendCrlf = new FieldInfo(17, 1);
            public static FieldInfo dhdTemplateContents = new FieldInfo(18, 1);
            public static FieldInfo dhdTemplateName = new FieldInfo(20, 48);
            public static FieldInfo dhdTemplateExitProgram = new FieldInfo(76, 8);
            public static FieldInfo dhdTemplateFileName = new FieldInfo(84, 8);
            public static FieldInfo dhdTemplateProgramName = new FieldInfo(92, 8);
            public static FieldInfo dhdTemplatePdsMember = new FieldInfo(100, 8);
            public static FieldInfo dhdTemplatePdsDdname = new FieldInfo(116, 8);
            public static FieldInfo dhdTemplatePdsDsname = new FieldInfo(124, 44);
            public static FieldInfo dhdTemplateTdqueueName = new FieldInfo(172, 4);
            public static FieldInfo dhdTemplateTsqueueName = new FieldInfo(176, 16);
            public static FieldInfo dhdTemplateHfsfileName = new FieldInfo(200, 255);
            public static FieldInfo dhdTemplateCacheSize = new FieldInfo(456, 4);
            public static FieldInfo dhdTemplateUseCount = new FieldInfo(460, 4);
            public static FieldInfo dhdTemplateNewcopies = new FieldInfo(464, 4);
            public static FieldInfo dhdTemplateReadCount = new FieldInfo(468, 4);
            public static FieldInfo dhdTemplateCacheUsed = new FieldInfo(472, 4);
            public static FieldInfo dhdTemplateCacheDeleted = new FieldInfo(476, 4);
            public static FieldInfo dhdTemplateDefineSource = new FieldInfo(496, 8);
            public static FieldInfo dhdTemplateChangeTime = new FieldInfo(504, 8);
            public static FieldInfo dhdTemplateChangeUserid = new FieldInfo(512, 8);
            public static FieldInfo dhdTemplateChangeAgent = new FieldInfo(520, 2);
            public static FieldInfo dhdTemplateInstallAgent = new FieldInfo(522, 2);
            public static FieldInfo dhdTemplateInstallTime = new FieldInfo(524, 8);
            public static FieldInfo dhdTemplateInstallUserid = new FieldInfo(532, 8);
        }

        /// <summary>
        /// DHDDS_LENGTH equals the end of the last Field entry (532 + 8).
        /// </summary>
        public const UInt32 DHDDS_LENGTH = 540;
        public const UInt32 DHDIDR = 112;
        public const UInt32 DHD_VERS = 1;
        // DHD_APPEND_CRLF_...
        public const UInt32 DHD_APPEND_CRLF_NO = 1;
        /// <summary>
        /// Of these two values, only YES (2) is passed to ConvertEquateValue, by dhdAppendCrlfYes;
        /// NO is 1.
        /// </summary>
        public const UInt32 DHD_APPEND_CRLF_YES = 2;

        /// <summary>
        /// Private constructor; offset and length go to SmfData unchanged, and create is its only
        /// caller.
        /// </summary>
        private DoctemplateResourceStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Header numbers: a 2-byte length, a 2-byte id and a 1-byte version, each read as unsigned
        /// into an Int32?.
        /// </summary>
        public Int32? dhddsLen { get { return MfData.ConvertUnsignedBinary2(data, Field.dhddsLen); } }
        public Int32? dhddsId { get { return MfData.ConvertUnsignedBinary2(data, Field.dhddsId); } }
        public Int32? dhddsVers { get { return MfData.ConvertUnsignedBinary1(data, Field.dhddsVers); } }
        public String dhdDoctemplateName { get { return MfData.ConvertEbcdic(data, Field.dhdDoctemplateName); } }
        /// <summary>
        /// One unsigned byte is mapped to an enum by DhdTemplateTypes.value. The RawValue twin
        /// reads the same byte, so a caller can see the number given to the lookup.
        /// </summary>
        public DhdTemplateType? dhdTemplateType
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, Field.dhdTemplateType);
                return DhdTemplateTypes.value(rawValue);
            }
        }
        public Int32? dhdTemplateTypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.dhdTemplateType); } }
        /// <summary>
        /// Kept as a plain number rather than an enum; dhdAppendCrlfYes below builds its Boolean
        /// from it.
        /// </summary>
        public Int32? dhdAppendCrlf { get { return MfData.ConvertUnsignedBinary1(data, Field.dhdAppendCrlf); } }
        /// <summary>
        /// The lookup class is named DhdTemplateContentss, with the doubled s, as it stands.
        /// </summary>
        public DhdTemplateContents? dhdTemplateContents
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, Field.dhdTemplateContents);
                return DhdTemplateContentss.value(rawValue);
            }
        }
        public Int32? dhdTemplateContentsRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.dhdTemplateContents); } }
        public String dhdTemplateName { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateName); } }
        public String dhdTemplateExitProgram { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateExitProgram); } }
        public String dhdTemplateFileName { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateFileName); } }
        public String dhdTemplateProgramName { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateProgramName); } }
        public String dhdTemplatePdsMember { get { return MfData.ConvertEbcdic(data, Field.dhdTemplatePdsMember); } }
        public String dhdTemplatePdsDdname { get { return MfData.ConvertEbcdic(data, Field.dhdTemplatePdsDdname); } }
        public String dhdTemplatePdsDsname { get { return MfData.ConvertEbcdic(data, Field.dhdTemplatePdsDsname); } }
        public String dhdTemplateTdqueueName { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateTdqueueName); } }
        public String dhdTemplateTsqueueName { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateTsqueueName); } }
        public String dhdTemplateHfsfileName { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateHfsfileName); } }
        public UInt32? dhdTemplateCacheSize { get { return MfData.ConvertUnsignedBinary4(data, Field.dhdTemplateCacheSize); } }
        public UInt32? dhdTemplateUseCount { get { return MfData.ConvertUnsignedBinary4(data, Field.dhdTemplateUseCount); } }
        public UInt32? dhdTemplateNewcopies { get { return MfData.ConvertUnsignedBinary4(data, Field.dhdTemplateNewcopies); } }
        public UInt32? dhdTemplateReadCount { get { return MfData.ConvertUnsignedBinary4(data, Field.dhdTemplateReadCount); } }
        public UInt32? dhdTemplateCacheUsed { get { return MfData.ConvertUnsignedBinary4(data, Field.dhdTemplateCacheUsed); } }
        public UInt32? dhdTemplateCacheDeleted { get { return MfData.ConvertUnsignedBinary4(data, Field.dhdTemplateCacheDeleted); } }
        public String dhdTemplateDefineSource { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateDefineSource); } }
        /// <summary>
        /// Change and install times are 8-byte values turned into a LocalDateTime, with no zone, by
        /// Binary8xStckLocalTime. The RawValue properties give the same 8 bytes as a UInt64.
        /// </summary>
        public LocalDateTime? dhdTemplateChangeTime { get { return MfData.Binary8xStckLocalTime(data, Field.dhdTemplateChangeTime); } }
        public UInt64? dhdTemplateChangeTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.dhdTemplateChangeTime); } }
        public String dhdTemplateChangeUserid { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateChangeUserid); } }
        /// <summary>
        /// Two-byte code mapped by DhdTemplateChangeAgents.value. dhdTemplateInstallAgent below
        /// repeats the pattern on the next two bytes, at 522, with its own lookup.
        /// </summary>
        public DhdTemplateChangeAgent? dhdTemplateChangeAgent
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary2(data, Field.dhdTemplateChangeAgent);
                return DhdTemplateChangeAgents.value(rawValue);
            }
        }
        public Int32? dhdTemplateChangeAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.dhdTemplateChangeAgent); } }
        public DhdTemplateInstallAgent? dhdTemplateInstallAgent
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary2(data, Field.dhdTemplateInstallAgent);
                return DhdTemplateInstallAgents.value(rawValue);
            }
        }
        public Int32? dhdTemplateInstallAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.dhdTemplateInstallAgent); } }
        public LocalDateTime? dhdTemplateInstallTime { get { return MfData.Binary8xStckLocalTime(data, Field.dhdTemplateInstallTime); } }
        public UInt64? dhdTemplateInstallTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.dhdTemplateInstallTime); } }
        public String dhdTemplateInstallUserid { get { return MfData.ConvertEbcdic(data, Field.dhdTemplateInstallUserid); } }

        /// <summary>
        /// Returns null when the flag reads null; otherwise it passes the flag's value and
        /// DHD_APPEND_CRLF_YES (2) to ConvertEquateValue. The (Boolean?) cast gives the null branch
        /// a type, so both branches of the conditional agree. dhdAppendCrlf is read twice, once for
        /// the null test and once for Value, so the byte is converted twice per call.
        /// </summary>
        public Boolean? dhdAppendCrlfYes { get { return (dhdAppendCrlf == null) ? (Boolean?)null : MfData.ConvertEquateValue(data, dhdAppendCrlf.Value, DHD_APPEND_CRLF_YES); } }

        /// <summary>
        /// Hides SmfData.create with new, so calls made through this type return this class.
        /// </summary>
        public static new DoctemplateResourceStatistics create(byte[] Data, int offset, int length)
        {
            return new DoctemplateResourceStatistics(Data, offset, length);
        }

    }
}
