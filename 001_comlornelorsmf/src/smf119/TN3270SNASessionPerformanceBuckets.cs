/*
 * Reads a fixed 36-byte block of nine unsigned four-byte fields: four bucket boundaries at offsets
 * 0 to 12 and five bucket counts at offsets 16 to 32. Callers get an instance only through create,
 * which hands the buffer, offset and length to the SmfData base. Each property decodes its bytes
 * from the base's data on every read, so nothing is cached. Each boundary is exposed three ways
 * from the same four bytes: as a Duration, as seconds derived from that Duration, and as the raw
 * unsigned integer.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    public class TN3270SNASessionPerformanceBuckets : SmfData
    {
        #region Fields

        /// <summary>
        /// These offsets and lengths mirror the literal offsets in the property getters, which do
        /// not read this table, so moving a field means changing both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119tnNtBucketBndry1 = new FieldInfo(0, 4);
            public static FieldInfo smf119tnNtBucketBndry2 = new FieldInfo(4, 4);
            public static FieldInfo smf119tnNtBucketBndry3 = new FieldInfo(8, 4);
            public static FieldInfo smf119tnNtBucketBndry4 = new FieldInfo(12, 4);
            public static FieldInfo smf119tnNtBucket1Rts = new FieldInfo(16, 4);
            public static FieldInfo smf119tnNtBucket2Rts = new FieldInfo(20, 4);
            public static FieldInfo smf119tnNtBucket3Rts = new FieldInfo(24, 4);
            public static FieldInfo smf119tnNtBucket4Rts = new FieldInfo(28, 4);
            public static FieldInfo smf119tnNtBucket5Rts = new FieldInfo(32, 4);
        }
        #endregion
        #region Constructor

        private TN3270SNASessionPerformanceBuckets(byte[] Data, int offset, int length) : base(Data,offset,length) { }

        #endregion
        #region Properties

        /// <summary>
        /// Boundary N sits at offset 4×(N−1), so boundary 3 is at 8. The Seconds property goes
        /// through the Duration property, while RawValue rereads the same bytes with no unit
        /// conversion.
        /// </summary>
        public Nullable<Duration> smf119tnNtBucketBndry1 { get { return MfData.Binary4MS(data, 0); } }
        public Nullable<Double> smf119tnNtBucketBndry1Seconds { get { return MfData.ToSeconds(smf119tnNtBucketBndry1); } }
        public Nullable<UInt32> smf119tnNtBucketBndry1RawValue { get { return MfData.ConvertUnsignedBinary4(data, 0); } }

        public Nullable<Duration> smf119tnNtBucketBndry2 { get { return MfData.Binary4MS(data, 4); } }
        public Nullable<Double> smf119tnNtBucketBndry2Seconds { get { return MfData.ToSeconds(smf119tnNtBucketBndry2); } }
        public Nullable<UInt32> smf119tnNtBucketBndry2RawValue { get { return MfData.ConvertUnsignedBinary4(data, 4); } }

        public Nullable<Duration> smf119tnNtBucketBndry3 { get { return MfData.Binary4MS(data, 8); } }
        public Nullable<Double> smf119tnNtBucketBndry3Seconds { get { return MfData.ToSeconds(smf119tnNtBucketBndry3); } }
        public Nullable<UInt32> smf119tnNtBucketBndry3RawValue { get { return MfData.ConvertUnsignedBinary4(data, 8); } }

        public Nullable<Duration> smf119tnNtBucketBndry4 { get { return MfData.Binary4MS(data, 12); } }
        public Nullable<Double> smf119tnNtBucketBndry4Seconds { get { return MfData.ToSeconds(smf119tnNtBucketBndry4); } }
        public Nullable<UInt32> smf119tnNtBucketBndry4RawValue { get { return MfData.ConvertUnsignedBinary4(data, 12); } }

        /// <summary>
        /// There is one more count than there are boundaries. Count N sits at 16+4×(N−1), so count
        /// 5 is at 32, the last four bytes of the block.
        /// </summary>
        public Nullable<UInt32> smf119tnNtBucket1Rts { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        public Nullable<UInt32> smf119tnNtBucket2Rts { get { return MfData.ConvertUnsignedBinary4(data, 20); } }

        public Nullable<UInt32> smf119tnNtBucket3Rts { get { return MfData.ConvertUnsignedBinary4(data, 24); } }

        public Nullable<UInt32> smf119tnNtBucket4Rts { get { return MfData.ConvertUnsignedBinary4(data, 28); } }

        public Nullable<UInt32> smf119tnNtBucket5Rts { get { return MfData.ConvertUnsignedBinary4(data, 32); } }

        #endregion
        #region Factory 

        /// <summary>
        /// The constructor is private, so this is the only way to build an instance, and it adds no
        /// checks of its own.
        /// </summary>
        public static TN3270SNASessionPerformanceBuckets create(byte[] Data, int offset, int length)
        {
            return new TN3270SNASessionPerformanceBuckets(Data, offset, length);
        }
        #endregion
    }
}
