/*
 * Decodes a block made of one unsigned 4-byte value followed by eight 4-byte time fields. Each
 * time field is offered as a Binary4US Duration, a seconds double and the raw unsigned integer
 * from the same bytes. Every property re-reads the SmfData base buffer when accessed, and nothing
 * is cached. Unlike the other sections it declares no length constant; its Field entries end at 32
 * + 4 = 36 bytes. Instances come only from create.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    public class SystemIoStatistics : SmfData
    {
        private SystemIoStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Property accessors

        public UInt32? s42vsion { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        /// <summary>
        /// All eight time fields from offset 4 to 32 use Binary4US and differ only in offset, which
        /// steps by 4.
        /// </summary>
        public Duration? s42vsior { get { return MfData.Binary4US(data, 4); } }
        /// <summary>
        /// Derived through s42vsior, so a null from the Duration converter flows into ToSeconds,
        /// and the four bytes are decoded once more whenever this property is read.
        /// </summary>
        public double? s42vsiorSeconds { get { return MfData.ToSeconds(s42vsior); } }
        /// <summary>
        /// Same offset as s42vsior, giving the count before Binary4US turns it into a Duration.
        /// </summary>
        public UInt32? s42vsiorRawValue { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public Duration? s42vsioc { get { return MfData.Binary4US(data, 8); } }
        public double? s42vsiocSeconds { get { return MfData.ToSeconds(s42vsioc); } }
        public UInt32? s42vsiocRawValue { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public Duration? s42vsiop { get { return MfData.Binary4US(data, 12); } }
        public double? s42vsiopSeconds { get { return MfData.ToSeconds(s42vsiop); } }
        public UInt32? s42vsiopRawValue { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public Duration? s42vsiod { get { return MfData.Binary4US(data, 16); } }
        public double? s42vsiodSeconds { get { return MfData.ToSeconds(s42vsiod); } }
        public UInt32? s42vsiodRawValue { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public Duration? s42vsioq { get { return MfData.Binary4US(data, 20); } }
        public double? s42vsioqSeconds { get { return MfData.ToSeconds(s42vsioq); } }
        public UInt32? s42vsioqRawValue { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public Duration? s42vsdao { get { return MfData.Binary4US(data, 24); } }
        public double? s42vsdaoSeconds { get { return MfData.ToSeconds(s42vsdao); } }
        public UInt32? s42vsdaoRawValue { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public Duration? s42vsdbt { get { return MfData.Binary4US(data, 28); } }
        public double? s42vsdbtSeconds { get { return MfData.ToSeconds(s42vsdbt); } }
        public UInt32? s42vsdbtRawValue { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
        public Duration? s42vsicr { get { return MfData.Binary4US(data, 32); } }
        public double? s42vsicrSeconds { get { return MfData.ToSeconds(s42vsicr); } }
        public UInt32? s42vsicrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 32); } }

        /// <summary>
        /// With the constructor private this is the only entry point, and it passes its arguments
        /// through unchanged.
        /// </summary>
        public static SystemIoStatistics create(byte[] Data, int offset, int length)
        {
            return new SystemIoStatistics(Data, offset, length);
        }

        /// <summary>
        /// These offsets must be kept equal to the ones the accessors hard-code; a field added to
        /// one side and not the other is not caught by anything in code.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s42vsion = new FieldInfo(0, 4);
            public static FieldInfo s42vsior = new FieldInfo(4, 4);
            public static FieldInfo s42vsioc = new FieldInfo(8, 4);
            public static FieldInfo s42vsiop = new FieldInfo(12, 4);
            public static FieldInfo s42vsiod = new FieldInfo(16, 4);
            public static FieldInfo s42vsioq = new FieldInfo(20, 4);
            public static FieldInfo s42vsdao = new FieldInfo(24, 4);
            public static FieldInfo s42vsdbt = new FieldInfo(28, 4);
            public static FieldInfo s42vsicr = new FieldInfo(32, 4);
        }
    }
}
