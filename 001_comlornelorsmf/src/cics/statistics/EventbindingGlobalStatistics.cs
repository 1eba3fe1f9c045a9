/*
 * Reads one event-binding global statistics record: a header followed by a mix of 8-byte and
 * 4-byte unsigned counters. Each counter is decoded from data at a fixed offset when its property
 * is read. Instances are made through create because the constructor is private.
 */
using com.lornelor.common;
using System;
using static com.lornelor.common.MfData;
using static com.lornelor.smf.cics.statistics.EventbindingGlobalStatistics.Field;


namespace com.lornelor.smf.cics.statistics
{
    public class EventbindingGlobalStatistics : SmfData
    {
        /// <summary>
        /// The last mapped counter ends at 44 + 4 = 48, so the remaining 24 bytes up to this length
        /// have no property.
        /// </summary>
        public const UInt32 ECGDS_LENGTH = 72;
        public const UInt32 ECGIDE = 140;  // x'8c' 
        public const UInt32 ECG_VERS = 1;

        private EventbindingGlobalStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public Int32? ecgdsLen => ConvertUnsignedBinary2(data, 0);
        public Int32? ecgdsId => ConvertUnsignedBinary2(data, 2);
        public Int32? ecgdsVers => ConvertUnsignedBinary1(data, 4);
        /// <summary>
        /// 8-byte counters are read as UInt64 and the 4-byte ones as UInt32. Bytes 5 to 7 after the
        /// version are not read.
        /// </summary>
        public UInt64? ecgEbEventFilterOps => ConvertUnsignedBinary8(data, 8);
        public UInt64? ecgEbEventsCaptured => ConvertUnsignedBinary8(data, 16);
        public UInt32? ecgEbEventsDisabled => ConvertUnsignedBinary4(data, 24);
        /// <summary>
        /// Bytes 28 to 31 after ecgEbEventsDisabled are skipped, which keeps this 8-byte counter at
        /// 32.
        /// </summary>
        public UInt64? ecgSysEventsCaptured => ConvertUnsignedBinary8(data, 32);
        public UInt32? ecgFilterOpsFailed => ConvertUnsignedBinary4(data, 40);
        public UInt32? ecgCaptureOpsFailed => ConvertUnsignedBinary4(data, 44);

        public static EventbindingGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new EventbindingGlobalStatistics(Data, offset, length);
        }

        /// <summary>
        /// Mirrors the property offsets, and both must be kept in step.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ecgdsLen = new FieldInfo(0, 2);
            public static FieldInfo ecgdsId = new FieldInfo(2, 2);
            public static FieldInfo ecgdsVers = new FieldInfo(4, 1);
            public static FieldInfo ecgEbEventFilterOps = new FieldInfo(8, 8);
            public static FieldInfo ecgEbEventsCaptured = new FieldInfo(16, 8);
            public static FieldInfo ecgEbEventsDisabled = new FieldInfo(24, 4);
            public static FieldInfo ecgSysEventsCaptured = new FieldInfo(32, 8);
            public static FieldInfo ecgFilterOpsFailed = new FieldInfo(40, 4);
            public static FieldInfo ecgCaptureOpsFailed = new FieldInfo(44, 4);
        }
    }
}
