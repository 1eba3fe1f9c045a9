/*
 * Exposes one global event-processing statistics record as read-only properties. A 2-byte length,
 * 2-byte id and 1-byte version header is followed by 4-byte unsigned counters for queues,
 * dispatchers, adapters and failures. Each property decodes its bytes from data at a fixed offset
 * on every access. The counters are not contiguous, and several byte ranges between them are never
 * read. The private constructor leaves create as the way to obtain an instance.
 */
using com.lornelor.common;
using System;
using static com.lornelor.common.MfData;
using static com.lornelor.smf.cics.statistics.EventProcessGlobalStatistics.Field;

namespace com.lornelor.smf.cics.statistics
{
    public class EventProcessGlobalStatistics : SmfData
    {
        /// <summary>
        /// The last mapped field ends at 156 + 4 = 160, so the 16 bytes before this length have no
        /// property.
        /// </summary>
        public const UInt32 EPGDS_LENGTH = 176;
        public const UInt32 EPGIDE = 142;  // x'8E' 
        public const UInt32 EPG_VERS = 1;

        /// <summary>
        /// The buffer, offset and length go straight to SmfData, and this class adds no checks of
        /// its own.
        /// </summary>
        private EventProcessGlobalStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Header layout is bytes 0-1 for length, 2-3 for id and 4 for version. Bytes 5 to 7 are
        /// not read.
        /// </summary>
        public Int32? epgdsLen => ConvertUnsignedBinary2(data, 0);
        public Int32? epgdsId => ConvertUnsignedBinary2(data, 2);
        public Int32? epgdsVers => ConvertUnsignedBinary1(data, 4);
        /// <summary>
        /// Ends at 11, and bytes 12 to 19 are skipped before the commit counters at 20.
        /// </summary>
        public UInt32? epgPutEvents => ConvertUnsignedBinary4(data, 8);
        public UInt32? epgCommitForwardEvents => ConvertUnsignedBinary4(data, 20);
        public UInt32? epgCommitBackwardEvents => ConvertUnsignedBinary4(data, 24);
        /// <summary>
        /// Bytes 28 to 35, between the commit counters and the queue depths, have no property.
        /// </summary>
        public UInt32? epgCurrentEvcQueue => ConvertUnsignedBinary4(data, 36);
        public UInt32? epgPeakEvcQueue => ConvertUnsignedBinary4(data, 40);
        public UInt32? epgCurrentTransQueue => ConvertUnsignedBinary4(data, 44);
        public UInt32? epgPeakTransQueue => ConvertUnsignedBinary4(data, 48);

        /// <summary>
        /// After the asynchronous counters end at 59, offsets 60 to 75 are skipped, so
        /// epgTransEvents starts at 76.
        /// </summary>
        public UInt32? epgAsyncNormalEvents => ConvertUnsignedBinary4(data, 52);
        public UInt32? epgAsyncPriorityEvents => ConvertUnsignedBinary4(data, 56);
        public UInt32? epgTransEvents => ConvertUnsignedBinary4(data, 76);
        public UInt32? epgTransEventsDiscarded => ConvertUnsignedBinary4(data, 80);
        public UInt32? epgSyncEvents => ConvertUnsignedBinary4(data, 84);
        public UInt32? epgSyncEventsFailed => ConvertUnsignedBinary4(data, 88);

        /// <summary>
        /// Offsets 92 to 99 are skipped before this group, and offsets 112 to 115 after
        /// epgPeakDispatchers.
        /// </summary>
        public UInt32? epgDispatchersAttached => ConvertUnsignedBinary4(data, 100);
        public UInt32? epgCurrentDispatchers => ConvertUnsignedBinary4(data, 104);
        public UInt32? epgPeakDispatchers => ConvertUnsignedBinary4(data, 108);

        /// <summary>
        /// Six adapter counters are packed back to back at a 4-byte stride, from 116 through 139.
        /// </summary>
        public UInt32? epgCustomAdapterEvents => ConvertUnsignedBinary4(data, 116);
        public UInt32? epgWmqAdapterEvents => ConvertUnsignedBinary4(data, 120);
        public UInt32? epgTransAdapterEvents => ConvertUnsignedBinary4(data, 124);
        public UInt32? epgTsqueueAdapterEvents => ConvertUnsignedBinary4(data, 128);
        public UInt32? epgHttpAdapterEvents => ConvertUnsignedBinary4(data, 132);
        public UInt32? epgTdqueueAdapterEvents => ConvertUnsignedBinary4(data, 136);

        /// <summary>
        /// Failure counters run contiguously from 140 through 159.
        /// </summary>
        public UInt32? epgDispatchFailureConfig => ConvertUnsignedBinary4(data, 140);
        public UInt32? epgDispatchFailureOther => ConvertUnsignedBinary4(data, 144);

        public UInt32? epgAdapterFailureConfig => ConvertUnsignedBinary4(data, 148);
        public UInt32? epgAdapterFailureOther => ConvertUnsignedBinary4(data, 152);
        public UInt32? epgEventsAdapterUnavail => ConvertUnsignedBinary4(data, 156);

        public static EventProcessGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new EventProcessGlobalStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offsets and lengths here repeat the literals in the properties, so both must change
        /// together.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo epgdsLen = new FieldInfo(0, 2);
            public static FieldInfo epgdsId = new FieldInfo(2, 2);
            public static FieldInfo epgdsVers = new FieldInfo(4, 1);
            public static FieldInfo epgPutEvents = new FieldInfo(8, 4);
            public static FieldInfo epgCommitForwardEvents = new FieldInfo(20, 4);
            public static FieldInfo epgCommitBackwardEvents = new FieldInfo(24, 4);
            public static FieldInfo epgCurrentEvcQueue = new FieldInfo(36, 4);
            public static FieldInfo epgPeakEvcQueue = new FieldInfo(40, 4);
            public static FieldInfo epgCurrentTransQueue = new FieldInfo(44, 4);
            public static FieldInfo epgPeakTransQueue = new FieldInfo(48, 4);
            public static FieldInfo epgAsyncNormalEvents = new FieldInfo(52, 4);
            public static FieldInfo epgAsyncPriorityEvents = new FieldInfo(56, 4);
            public static FieldInfo epgTransEvents = new FieldInfo(76, 4);
            public static FieldInfo epgTransEventsDiscarded = new FieldInfo(80, 4);
            public static FieldInfo epgSyncEvents = new FieldInfo(84, 4);
            public static FieldInfo epgSyncEventsFailed = new FieldInfo(88, 4);
            public static FieldInfo epgDispatchersAttached = new FieldInfo(100, 4);
            public static FieldInfo epgCurrentDispatchers = new FieldInfo(104, 4);
            public static FieldInfo epgPeakDispatchers = new FieldInfo(108, 4);
            public static FieldInfo epgCustomAdapterEvents = new FieldInfo(116, 4);
            public static FieldInfo epgWmqAdapterEvents = new FieldInfo(120, 4);
            public static FieldInfo epgTransAdapterEvents = new FieldInfo(124, 4);
            public static FieldInfo epgTsqueueAdapterEvents = new FieldInfo(128, 4);
            public static FieldInfo epgHttpAdapterEvents = new FieldInfo(132, 4);
            public static FieldInfo epgTdqueueAdapterEvents = new FieldInfo(136, 4);
            public static FieldInfo epgDispatchFailureConfig = new FieldInfo(140, 4);
            public static FieldInfo epgDispatchFailureOther = new FieldInfo(144, 4);
            public static FieldInfo epgAdapterFailureConfig = new FieldInfo(148, 4);
            public static FieldInfo epgAdapterFailureOther = new FieldInfo(152, 4);
            public static FieldInfo epgEventsAdapterUnavail = new FieldInfo(156, 4);
        }
    }
}
