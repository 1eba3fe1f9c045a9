/*
 * Decodes one event-binding resource record: a header, EBCDIC names and user IDs, two 8-byte
 * timestamps and two 2-byte agent codes, all read at fixed offsets whenever a property is
 * accessed. Each timestamp and agent code has a converted property and a RawValue twin that reads
 * the same bytes. This lets callers keep the original number alongside the decoded value.
 */
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using System;
using System.Numerics;
using static com.lornelor.common.MfData;
using static com.lornelor.smf.cics.statistics.EventBindingResourceStatistics.Field;

namespace com.lornelor.smf.cics.statistics
{
    public class EventBindingResourceStatistics : SmfData
    {
        /// <summary>
        /// Equals the end of ecrEbInstallUserid, at 124 + 8 = 132.
        /// </summary>
        public const UInt32 ECRDS_LENGTH = 132;
        public const UInt32 ECRIDE = 141;  // x'8D' 
        public const UInt32 ECR_VERS = 1;

        private EventBindingResourceStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public Int32? ecrdsLen => ConvertUnsignedBinary2(data, 0);
        public Int32? ecrdsId => ConvertUnsignedBinary2(data, 2);
        public Int32? ecrdsVers => ConvertUnsignedBinary1(data, 4);
        /// <summary>
        /// Bytes 5 to 7 after the version byte are skipped. The name spans 8 to 39, and bytes 40 to
        /// 55 are not read before the adapter name at 56.
        /// </summary>
        public string ecrEventbindingName => ConvertEbcdic(data, 8, 32);
        public string ecrEpadapterName => ConvertEbcdic(data, 56, 32);
        public string ecrEbDefineSource => ConvertEbcdic(data, 88, 8);
        /// <summary>
        /// Converted to a NodaTime LocalDateTime by Binary8xStckLocalTime. The RawValue property
        /// below reads the same eight bytes as an unsigned number.
        /// </summary>
        public NodaTime.LocalDateTime? ecrEbChangeTime => Binary8xStckLocalTime(data, 96);
        public UInt64? ecrEbChangeTimeRawValue => ConvertUnsignedBinary8(data, 96);
        public string ecrEbChangeUserid => ConvertEbcdic(data, 104, 8);
        /// <summary>
        /// The 2-byte code at 112 is passed to EcrEbChangeAgents.value to map it to the enum. The
        /// number itself stays available through the next property.
        /// </summary>
        public EcrEbChangeAgent? ecrEbChangeAgent
        {
            get
            {
                Int32? raw = ConvertUnsignedBinary2(data, 112);
                return EcrEbChangeAgents.value(raw);
            }
        }
        public Int32? ecrEbChangeAgentRawValue => ConvertUnsignedBinary2(data, 112);
        /// <summary>
        /// Same pattern at 114, mapped through EcrEbInstallAgents instead.
        /// </summary>
        public EcrEbInstallAgent? ecrEbInstallAgent
        {
            get
            {
                Int32? raw = ConvertUnsignedBinary2(data, 114);
                return EcrEbInstallAgents.value(raw);
            }
        }
        public Int32? ecrEbInstallAgentRawValue => ConvertUnsignedBinary2(data, 114);
        public NodaTime.LocalDateTime? ecrEbInstallTime => Binary8xStckLocalTime(data, 116);
        public UInt64? ecrEbInstallTimeRawValue => ConvertUnsignedBinary8(data, 116);
        public string ecrEbInstallUserid => ConvertEbcdic(data, 124, 8);

        public static EventBindingResourceStatistics create(byte[] Data, int offset, int length)
        {
            return new EventBindingResourceStatistics(Data, offset, length);
        }

        /// <summary>
        /// Field table mirroring the offsets above, which must be kept in step with the properties.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ecrdsLen = new FieldInfo(0, 2);
            public static FieldInfo ecrdsId = new FieldInfo(2, 2);
            public static FieldInfo ecrdsVers = new FieldInfo(4, 1);
            public static FieldInfo ecrEventbindingName = new FieldInfo(8, 32);
            public static FieldInfo ecrEpadapterName = new FieldInfo(56, 32);
            public static FieldInfo ecrEbDefineSource = new FieldInfo(88, 8);
            public static FieldInfo ecrEbChangeTime = new FieldInfo(96, 8);
            public static FieldInfo ecrEbChangeUserid = new FieldInfo(104, 8);
            public static FieldInfo ecrEbChangeAgent = new FieldInfo(112, 2);
            public static FieldInfo ecrEbInstallAgent = new FieldInfo(114, 2);
            public static FieldInfo ecrEbInstallTime = new FieldInfo(116, 8);
            public static FieldInfo ecrEbInstallUserid = new FieldInfo(124, 8);
        }
    }
}
