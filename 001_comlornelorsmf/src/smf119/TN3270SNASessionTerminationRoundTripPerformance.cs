/*
 * Decodes a 45-byte block at fixed offsets: four unsigned four-byte values, three eight-byte
 * values, a four-byte index and one flag byte. Instances come only from create, and every getter
 * rereads the SmfData base's data at a literal offset on each access. Two flag properties share
 * the byte at 44 and return null when that byte cannot be read.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public class TN3270SNASessionTerminationRoundTripPerformance : SmfData
    {
        #region Fields

        internal static class Field
        {
            public static FieldInfo smf119tnNtrRts = new FieldInfo(0, 4);
            public static FieldInfo smf119tnNtrIpRts = new FieldInfo(4, 4);
            public static FieldInfo smf119tnNtrCountTrans = new FieldInfo(8, 4);
            public static FieldInfo smf119tnNtrCountIp = new FieldInfo(12, 4);
            /// <summary>
            /// The three eight-byte values at 16, 24 and 32 are read as UInt64, so values up to
            /// 2^64−1 are returned without wrapping in this layer.
            /// </summary>
            public static FieldInfo smf119tnNtrElapsRndTrpSq = new FieldInfo(16, 8);
            public static FieldInfo smf119tnNtrElapsIpRtSq = new FieldInfo(24, 8);
            public static FieldInfo smf119tnNtrElapsSnaRtSq = new FieldInfo(32, 8);
            public static FieldInfo smf119tnNtrGrpIndex = new FieldInfo(40, 4);
            public static FieldInfo smf119tnNtrDR = new FieldInfo(44, 1);
        }
        #endregion
        #region Public constants; bitmasks to test flags
            /// <summary>
            /// Both masks apply to the single byte at 44. They are its two high bits, and the
            /// remaining six bits have no constant.
            /// </summary>
            public const UInt32 SMF119TN_NTRDR_Used = 0x80; //smf119tnNtrDR
            public const UInt32 SMF119TN_NTRTM_Used = 0x40;
        #endregion
        #region Constructor

        private TN3270SNASessionTerminationRoundTripPerformance(byte[] Data, int offset, int length) : base(Data,offset,length) { }

        #endregion
        #region Properties

        public Nullable<UInt32> smf119tnNtrRts { get { return MfData.ConvertUnsignedBinary4(data, 0); } }

        public Nullable<UInt32> smf119tnNtrIpRts { get { return MfData.ConvertUnsignedBinary4(data, 4); } }

        public Nullable<UInt32> smf119tnNtrCountTrans { get { return MfData.ConvertUnsignedBinary4(data, 8); } }

        public Nullable<UInt32> smf119tnNtrCountIp { get { return MfData.ConvertUnsignedBinary4(data, 12); } }

        public Nullable<UInt64> smf119tnNtrElapsRndTrpSq { get { return MfData.ConvertUnsignedBinary8(data, 16); } }

        public Nullable<UInt64> smf119tnNtrElapsIpRtSq { get { return MfData.ConvertUnsignedBinary8(data, 24); } }

        public Nullable<UInt64> smf119tnNtrElapsSnaRtSq { get { return MfData.ConvertUnsignedBinary8(data, 32); } }

        public Nullable<UInt32> smf119tnNtrGrpIndex { get { return MfData.ConvertUnsignedBinary4(data, 40); } }

        public Nullable<Int32> smf119tnNtrDR { get { return MfData.ConvertUnsignedBinary1(data, 44); } }
            /// <summary>
            /// A null flag byte yields null for both flags. Otherwise each mask selects one bit, so
            /// a byte of 0xC0 has both bits set and 0x40 has only the TM bit set.
            /// </summary>
            public Nullable<Boolean> smf119tnNtrDRUsed { get { Nullable<Int32> intVal = smf119tnNtrDR; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTRDR_Used)); } }
            public Nullable<Boolean> smf119tnNtrTMUsed { get { Nullable<Int32> intVal = smf119tnNtrDR; return (intVal == null ? (Nullable<Boolean>)null : MfData.ConvertFlag(data, intVal.Value, SMF119TN_NTRTM_Used)); } }
        #endregion
        #region Factory

        public static TN3270SNASessionTerminationRoundTripPerformance create(byte[] Data, int offset, int length)
        {
            return new TN3270SNASessionTerminationRoundTripPerformance(Data, offset, length);
        }
        #endregion
    }
}
