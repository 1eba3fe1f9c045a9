using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype4
{
    // Table 207. Asynchronous CF duplexing data section (Record offset 632)
    public class AsynchronousCfDuplexingDataSection : SmfData
    {
        /// <summary>
        /// The constructor is private so that every instance is made through create; offsets in the
        /// getters are relative to the start of this section within the data buffer, not to the
        /// start of the record.
        /// </summary>
        private AsynchronousCfDuplexingDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Each FieldInfo pairs a byte offset with a length, and these must agree with the literal
        /// offsets used by the getters below; moving one without the other makes them disagree
        /// silently.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Every entry in this section is eight bytes wide, so each offset is the previous one
            /// plus 8, ending at 240 with the last field covering bytes 240 to 247.
            /// </summary>
            public static FieldInfo r744afo = new FieldInfo(0, 8);    // Table field 0 - used for increment skips

            // Asynchronous data
            public static FieldInfo r744aheo = new FieldInfo(8, 8);    // Table field 1 - used for increment skips
            /// <summary>
            /// The getters decode these as plain unsigned counts; a change in a field's width here
            /// would also need the matching getter changed from the eight-byte converter.
            /// </summary>
            public static FieldInfo r744alaoh = new FieldInfo(16, 8);    // Table field 2 - used for increment skips
            public static FieldInfo r744alaosh = new FieldInfo(24, 8);    // Table field 3 - used for increment skips
            public static FieldInfo r744alcoh = new FieldInfo(32, 8);    // Table field 4 - used for increment skips
            public static FieldInfo r744alcoph = new FieldInfo(40, 8);    // Table field 5 - used for increment skips
            public static FieldInfo r744alao = new FieldInfo(48, 8);    // Table field 6 - used for increment skips
            public static FieldInfo r744alaos = new FieldInfo(56, 8);    // Table field 7 - used for increment skips
            public static FieldInfo r744alco = new FieldInfo(64, 8);    // Table field 8 - used for increment skips
            public static FieldInfo r744alcop = new FieldInfo(72, 8);    // Table field 9 - used for increment skips
            /// <summary>
            /// This total-bytes field and the count that follows form a pair, so an average
            /// transfer size is the total divided by the count, for example 8192 bytes over 4
            /// transfers gives 2048.
            /// </summary>
            public static FieldInfo r744atpoct = new FieldInfo(80, 8);    // Table field 10 - used for increment skips
            public static FieldInfo r744atpoc = new FieldInfo(88, 8);    // Table field 11 - used for increment skips
            public static FieldInfo r744arcpot = new FieldInfo(96, 8);    // Table field 12 - used for increment skips
            public static FieldInfo r744arcpo = new FieldInfo(104, 8);    // Table field 13 - used for increment skips
            public static FieldInfo r744acqsc = new FieldInfo(112, 8);    // Table field 14 - used for increment skips
            /// <summary>
            /// From here on the fields are time totals and sums of squares rather than counts, and
            /// the comment no longer marks them for increment skips.
            /// </summary>
            public static FieldInfo r744apdt = new FieldInfo(120, 8);    // Table field 15
            public static FieldInfo r744apdq = new FieldInfo(128, 8);    // Table field 16
            public static FieldInfo r744amdt = new FieldInfo(136, 8);    // Table field 17
            public static FieldInfo r744amdq = new FieldInfo(144, 8);    // Table field 18
            public static FieldInfo r744aqdt = new FieldInfo(152, 8);    // Table field 19
            public static FieldInfo r744aqdq = new FieldInfo(160, 8);    // Table field 20
            public static FieldInfo r744aqst = new FieldInfo(168, 8);    // Table field 21
            public static FieldInfo r744aqsq = new FieldInfo(176, 8);    // Table field 22
            public static FieldInfo r744acdt = new FieldInfo(184, 8);    // Table field 23
            public static FieldInfo r744acdq = new FieldInfo(192, 8);    // Table field 24
            public static FieldInfo r744ardt = new FieldInfo(200, 8);    // Table field 25
            public static FieldInfo r744ardq = new FieldInfo(208, 8);    // Table field 26
            public static FieldInfo r744aott = new FieldInfo(216, 8);    // Table field 27
            public static FieldInfo r744aotq = new FieldInfo(224, 8);    // Table field 28
            public static FieldInfo r744astt = new FieldInfo(232, 8);    // Table field 29
            public static FieldInfo r744astq = new FieldInfo(240, 8);    // Table field 30
        }

        // asynchronous data

        // First operation attempted on secondary
        public System.Nullable<ulong> r744afo { get { return MfData.ConvertUnsignedBinary8(data, 0); } }

        // asynchronous data
        // Structure requests on system authorized paths to secondary
        public System.Nullable<ulong> r744aheo { get { return MfData.ConvertUnsignedBinary8(data, 8); } }
        // Structure requests on system authorized paths to secondary that failed due to other than a path error
        public System.Nullable<ulong> r744alaoh { get { return MfData.ConvertUnsignedBinary8(data, 16); } }
        // Structure requests on system authorized paths to secondary that completed within service time value
        public System.Nullable<ulong> r744alaosh { get { return MfData.ConvertUnsignedBinary8(data, 24); } }
        // Structure requests on system authorized paths to secondary that completed; provides total elapsed time
        public System.Nullable<ulong> r744alcoh { get { return MfData.ConvertUnsignedBinary8(data, 32); } }
        // Structure requests on system authorized paths to secondary that completed; provides elapsed time squared
        public System.Nullable<ulong> r744alcoph { get { return MfData.ConvertUnsignedBinary8(data, 40); } }
        // Structure requests on user authorized paths to secondary
        public System.Nullable<ulong> r744alao { get { return MfData.ConvertUnsignedBinary8(data, 48); } }
        // Structure requests on user authorized paths to secondary that failed due to other than a path error
        public System.Nullable<ulong> r744alaos { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
        // Structure requests on user authorized paths to secondary that completed
        public System.Nullable<ulong> r744alco { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
        // Structure requests on user authorized paths to secondary that completed within service time value
        public System.Nullable<ulong> r744alcop { get { return MfData.ConvertUnsignedBinary8(data, 72); } }
        // Data transfers  under  the control of FICON to secondary; provides total number of bytes transferred
        public System.Nullable<ulong> r744atpoct { get { return MfData.ConvertUnsignedBinary8(data, 80); } }
        // Data transfers under the control of FICON to secondary
        public System.Nullable<ulong> r744atpoc { get { return MfData.ConvertUnsignedBinary8(data, 88); } }
        // Data transfers using  request update protocol to secondary; provides total number of bytes transferred
        public System.Nullable<ulong> r744arcpot { get { return MfData.ConvertUnsignedBinary8(data, 96); } }
        // Data transfers using request update protocol to secondary
        public System.Nullable<ulong> r744arcpo { get { return MfData.ConvertUnsignedBinary8(data, 104); } }
        // Data transfers using subchannel set 1
        public System.Nullable<ulong> r744acqsc { get { return MfData.ConvertUnsignedBinary8(data, 112); } }

        // Path delay times (microseconds):
        // time request sat on path manager queue
        public System.Nullable<Duration> r744apdt { get { return MfData.Binary8USSeconds(data, 120); } }
        /// <summary>
        /// Derived from the Duration getter, so it is null whenever that getter is null.
        /// </summary>
        public System.Nullable<double> r744apdtSeconds { get => MfData.ToSeconds(r744apdt); }
        /// <summary>
        /// The same eight bytes as the Duration getter, undecoded, for callers that need the exact
        /// integer value.
        /// </summary>
        public System.Nullable<ulong> r744apdtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 120); } }
        // square of time request sat on path manager queue
        public System.Nullable<double> r744apdqSecondsSq { get { return MfData.Binary8USSquared(data, 128); } }
        /// <summary>
        /// The squared sum is exposed raw as well, because conversion to seconds squared goes
        /// through double and can lose precision on large values.
        /// </summary>
        public System.Nullable<ulong> r744apdqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 128); } }

        // Message completion times:
        // total message delay time
        public System.Nullable<Duration> r744amdt { get { return MfData.Binary8USSeconds(data, 136); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744amdtSeconds { get => MfData.ToSeconds(r744amdt); }
        /// <summary>
        /// Undecoded microsecond total at offset 136.
        /// </summary>
        public System.Nullable<ulong> r744amdtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 136); } }
        // square of message delay time
        public System.Nullable<double> r744amdqSecondsSq { get { return MfData.Binary8USSquared(data, 144); } }
        /// <summary>
        /// Raw sum of squares at offset 144.
        /// </summary>
        public System.Nullable<ulong> r744amdqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 144); } }

        // Request queued times
        // total request queued time
        public System.Nullable<Duration> r744aqdt { get { return MfData.Binary8USSeconds(data, 152); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744aqdtSeconds { get => MfData.ToSeconds(r744aqdt); }
        /// <summary>
        /// Undecoded microsecond total at offset 152.
        /// </summary>
        public System.Nullable<ulong> r744aqdtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 152); } }
        // square of request queued time
        public System.Nullable<double> r744aqdqSecondsSq { get { return MfData.Binary8USSquared(data, 160); } }
        /// <summary>
        /// Raw sum of squares at offset 160.
        /// </summary>
        public System.Nullable<ulong> r744aqdqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 160); } }
        // total request service time
        public System.Nullable<Duration> r744aqst { get { return MfData.Binary8USSeconds(data, 168); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744aqstSeconds { get => MfData.ToSeconds(r744aqst); }
        /// <summary>
        /// Undecoded microsecond total at offset 168.
        /// </summary>
        public System.Nullable<ulong> r744aqstRawValue { get { return MfData.ConvertUnsignedBinary8(data, 168); } }
        // square of request service time
        public System.Nullable<double> r744aqsqSecondsSq { get { return MfData.Binary8USSquared(data, 176); } }
        /// <summary>
        /// Raw sum of squares at offset 176.
        /// </summary>
        public System.Nullable<ulong> r744aqsqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 176); } }

        // Completion delay times
        // total completion delay time
        public System.Nullable<Duration> r744acdt { get { return MfData.Binary8USSeconds(data, 184); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744acdtSeconds { get => MfData.ToSeconds(r744acdt); }
        /// <summary>
        /// Undecoded microsecond total at offset 184.
        /// </summary>
        public System.Nullable<ulong> r744acdtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 184); } }
        // square of completion delay time
        public System.Nullable<double> r744acdqSecondsSq { get { return MfData.Binary8USSquared(data, 192); } }
        /// <summary>
        /// Raw sum of squares at offset 192.
        /// </summary>
        public System.Nullable<ulong> r744acdqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 192); } }

        // Request dequeued times:
        // total request dequeued time
        public System.Nullable<Duration> r744ardt { get { return MfData.Binary8USSeconds(data, 200); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744ardtSeconds { get => MfData.ToSeconds(r744ardt); }
        /// <summary>
        /// Undecoded microsecond total at offset 200.
        /// </summary>
        public System.Nullable<ulong> r744ardtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 200); } }
        // square of request dequeued time
        public System.Nullable<double> r744ardqSecondsSq { get { return MfData.Binary8USSquared(data, 208); } }
        /// <summary>
        /// Raw sum of squares at offset 208.
        /// </summary>
        public System.Nullable<ulong> r744ardqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 208); } }

        // Offload or service delay times:
        // total offload or service delay time
        public System.Nullable<Duration> r744aott { get { return MfData.Binary8USSeconds(data, 216); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744aottSeconds { get => MfData.ToSeconds(r744aott); }
        /// <summary>
        /// Undecoded microsecond total at offset 216.
        /// </summary>
        public System.Nullable<ulong> r744aottRawValue { get { return MfData.ConvertUnsignedBinary8(data, 216); } }
        // square of offload or service delay time
        public System.Nullable<double> r744aotqSecondsSq { get { return MfData.Binary8USSquared(data, 224); } }
        /// <summary>
        /// Raw sum of squares at offset 224.
        /// </summary>
        public System.Nullable<ulong> r744aotqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 224); } }

        // Microseconds that a request was held in the message queue
        // total time a message was held
        public System.Nullable<Duration> r744astt { get { return MfData.Binary8USSeconds(data, 232); } }
        /// <summary>
        /// Null when the underlying Duration is null.
        /// </summary>
        public System.Nullable<double> r744asttSeconds { get => MfData.ToSeconds(r744astt); }
        /// <summary>
        /// Undecoded microsecond total at offset 232.
        /// </summary>
        public System.Nullable<ulong> r744asttRawValue { get { return MfData.ConvertUnsignedBinary8(data, 232); } }
        // square of the time a message was held
        public System.Nullable<double> r744astqSecondsSq { get { return MfData.Binary8USSquared(data, 240); } }
        /// <summary>
        /// Raw sum of squares at offset 240, the last field in this section.
        /// </summary>
        public System.Nullable<ulong> r744astqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 240); } }

        /// <summary>
        /// The only way to build this section; it passes the buffer, start offset and length
        /// straight to the base class.
        /// </summary>
        public static AsynchronousCfDuplexingDataSection create(byte[] Data, int offset, int length)
        { return new AsynchronousCfDuplexingDataSection(Data, offset, length); }
    }
}
