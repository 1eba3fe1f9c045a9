/*
 * Maps one 120-byte block onto read-only properties, each decoding a fixed slice of the inherited
 * data buffer through MfData helpers. Instances come only from create, which passes the array,
 * offset and length to the SmfData base. Eight timed groups of 8 bytes sit at 16, 24, 32, 40, 72,
 * 80, 96 and 104. Each group yields a Duration, a seconds value computed from that Duration, a raw
 * value, a one-byte flags field and a three-byte count. A 16-byte text name at 0 and five unsigned
 * 4-byte fields at 52, 56, 60, 112 and 116 complete the layout, and the nested Field class repeats
 * the same offsets and lengths.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    /// <summary>
    /// The accessors read up to MNR_TSQUEUE_LEN: the last field starts at 116 and is 4 bytes long,
    /// so it ends exactly at 120.
    /// </summary>
    public class MnrTsqEntry : SmfData
    {
        // section length
        public const uint MNR_TSQUEUE_LEN = 0x78; // 120
        
        // private to force static factory method
        MnrTsqEntry(byte[] Data, int offset, int length) : base (Data, offset, length)
        { }
        
        // Record field access methods
        public String mnrTsqueueName { get { return MfData.ConvertEbcdic(data, 0, 16); } }
        /// <summary>
        /// The Duration is read at the group start, and the Seconds property below converts this
        /// property's result, so changing this offset moves both.
        /// </summary>
        public System.Nullable<Duration> mnrTsqueueGetTime { get { return MfData.Binary4_16_US(data, 16); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueueGetTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueueGetTime); } }
        /// <summary>
        /// Reads from 16, the same start as the Duration, not from a separate slot; the Field entry
        /// gives this group the 8 bytes 16 to 23.
        /// </summary>
        public System.Nullable<Int64> mnrTsqueueGetTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 16); } }
        /// <summary>
        /// Flags is the byte at 16 + 4 = 20 and Count the 3 bytes at 21..23.
        /// </summary>
        public System.Nullable<int> mnrTsqueueGetFlags { get { return MfData.ConvertUnsignedBinary1(data, 20); } }
        /// <summary>
        /// A 3-byte count at 21 ends at 23, just before the PutAux group starts at 24.
        /// </summary>
        public System.Nullable<int> mnrTsqueueGetCount { get { return MfData.ConvertUnsignedBinary3(data, 21); } }
        /// <summary>
        /// The time groups follow each other every 8 bytes: Get at 16, PutAux at 24, PutMain at 32
        /// and Total at 40. In each group, Flags is at the group start plus 4 and Count at plus 5.
        /// </summary>
        public System.Nullable<Duration> mnrTsqueuePutAuxTime { get { return MfData.Binary4_16_US(data, 24); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueuePutAuxTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueuePutAuxTime); } }
        public System.Nullable<Int64> mnrTsqueuePutAuxTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 24); } }
        public System.Nullable<int> mnrTsqueuePutAuxFlags { get { return MfData.ConvertUnsignedBinary1(data, 28); } }
        public System.Nullable<int> mnrTsqueuePutAuxCount { get { return MfData.ConvertUnsignedBinary3(data, 29); } }
        /// <summary>
        /// PutMain keeps the same layout shifted to 32: Duration at 32, flags at 36 and count at 37
        /// to 39.
        /// </summary>
        public System.Nullable<Duration> mnrTsqueuePutMainTime { get { return MfData.Binary4_16_US(data, 32); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueuePutMainTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueuePutMainTime); } }
        public System.Nullable<Int64> mnrTsqueuePutMainTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 32); } }
        public System.Nullable<int> mnrTsqueuePutMainFlags { get { return MfData.ConvertUnsignedBinary1(data, 36); } }
        public System.Nullable<int> mnrTsqueuePutMainCount { get { return MfData.ConvertUnsignedBinary3(data, 37); } }
        /// <summary>
        /// The Total group at 40 ends at 47, and no accessor reads bytes 48 to 51 before the item
        /// fields start at 52.
        /// </summary>
        public System.Nullable<Duration> mnrTsqueueTotalTime { get { return MfData.Binary4_16_US(data, 40); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueueTotalTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueueTotalTime); } }
        public System.Nullable<Int64> mnrTsqueueTotalTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 40); } }
        public System.Nullable<int> mnrTsqueueTotalFlags { get { return MfData.ConvertUnsignedBinary1(data, 44); } }
        public System.Nullable<int> mnrTsqueueTotalCount { get { return MfData.ConvertUnsignedBinary3(data, 45); } }
        /// <summary>
        /// These three 4-byte fields at 52, 56 and 60 have no flags or count, and no accessor reads
        /// bytes 64 to 71 before the next group at 72.
        /// </summary>
        public System.Nullable<uint> mnrTsqueueGetIteml { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        public System.Nullable<uint> mnrTsqueuePutAuxIteml { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public System.Nullable<uint> mnrTsqueuePutMainIteml { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        /// <summary>
        /// The groups at 72 and 80 repeat the 8-byte layout: Duration at the start, flags at plus 4
        /// and count at plus 5, so 76 and 77 here.
        /// </summary>
        public System.Nullable<Duration> mnrTsqueueIoWtTime { get { return MfData.Binary4_16_US(data, 72); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueueIoWtTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueueIoWtTime); } }
        public System.Nullable<Int64> mnrTsqueueIoWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 72); } }
        public System.Nullable<int> mnrTsqueueIoWtFlags { get { return MfData.ConvertUnsignedBinary1(data, 76); } }
        public System.Nullable<int> mnrTsqueueIoWtCount { get { return MfData.ConvertUnsignedBinary3(data, 77); } }
        public System.Nullable<Duration> mnrShrTsqueueIoWtTime { get { return MfData.Binary4_16_US(data, 80); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrShrTsqueueIoWtTimeSeconds { get { return MfData.ToSeconds(this.mnrShrTsqueueIoWtTime); } }
        public System.Nullable<Int64> mnrShrTsqueueIoWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 80); } }
        public System.Nullable<int> mnrShrTsqueueIoWtFlags { get { return MfData.ConvertUnsignedBinary1(data, 84); } }
        public System.Nullable<int> mnrShrTsqueueIoWtCount { get { return MfData.ConvertUnsignedBinary3(data, 85); } }
        /// <summary>
        /// No accessor reads bytes 88 to 95, and the last two timed groups sit at 96 and 104.
        /// </summary>
        public System.Nullable<Duration> mnrTsqueueGetShrTime { get { return MfData.Binary4_16_US(data, 96); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueueGetShrTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueueGetShrTime); } }
        public System.Nullable<Int64> mnrTsqueueGetShrTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 96); } }
        public System.Nullable<int> mnrTsqueueGetShrFlags { get { return MfData.ConvertUnsignedBinary1(data, 100); } }
        public System.Nullable<int> mnrTsqueueGetShrCount { get { return MfData.ConvertUnsignedBinary3(data, 101); } }
        public System.Nullable<Duration> mnrTsqueuePutShrTime { get { return MfData.Binary4_16_US(data, 104); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrTsqueuePutShrTimeSeconds { get { return MfData.ToSeconds(this.mnrTsqueuePutShrTime); } }
        public System.Nullable<Int64> mnrTsqueuePutShrTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 104); } }
        public System.Nullable<int> mnrTsqueuePutShrFlags { get { return MfData.ConvertUnsignedBinary1(data, 108); } }
        public System.Nullable<int> mnrTsqueuePutShrCount { get { return MfData.ConvertUnsignedBinary3(data, 109); } }
        /// <summary>
        /// The two final 4-byte fields at 112 and 116 end the block at 120.
        /// </summary>
        public System.Nullable<uint> mnrTsqueueGetShrIteml { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
        public System.Nullable<uint> mnrTsqueuePutShrIteml { get { return MfData.ConvertUnsignedBinary4(data, 116); } }	
    

        // static factory method
        public static MnrTsqEntry create(byte[] Data, int offset, int length)
        {
           // The constructor has no access modifier, so it is private, and outside this class this
           // method is the only way to build an instance; each call returns a new one.
           return new MnrTsqEntry(Data, offset, length);
        }
        
        // Static class to cache field definitions in this SmfData class
        internal static class Field
        {
            /// <summary>
            /// The first argument matches the accessor's offset and the second its byte span: the
            /// name is read at 0 for 16 bytes, and the Get entry covers 16 to 23.
            /// </summary>
            public static FieldInfo mnrTsqueueName = new FieldInfo(0, 16);
            public static FieldInfo mnrTsqueueGet = new FieldInfo(16, 8);
            public static FieldInfo mnrTsqueuePutAux = new FieldInfo(24, 8);
            public static FieldInfo mnrTsqueuePutMain = new FieldInfo(32, 8);
            public static FieldInfo mnrTsqueueTotal = new FieldInfo(40, 8);
            /// <summary>
            /// The item entries have no flags or count, so they span 4 bytes rather than the 8 of a
            /// timed group.
            /// </summary>
            public static FieldInfo mnrTsqueueGetIteml = new FieldInfo(52, 4);
            public static FieldInfo mnrTsqueuePutAuxIteml = new FieldInfo(56, 4);
            public static FieldInfo mnrTsqueuePutMainIteml = new FieldInfo(60, 4);
            public static FieldInfo mnrTsqueueIoWt = new FieldInfo(72, 8);
            public static FieldInfo mnrShrTsqueueIoWt = new FieldInfo(80, 8);
            public static FieldInfo mnrTsqueueGetShr = new FieldInfo(96, 8);
            public static FieldInfo mnrTsqueuePutShr = new FieldInfo(104, 8);
            public static FieldInfo mnrTsqueueGetShrIteml = new FieldInfo(112, 4);
            /// <summary>
            /// The accessors use literal offsets rather than these entries, so any change to the
            /// layout must be made in both places.
            /// </summary>
            public static FieldInfo mnrTsqueuePutShrIteml = new FieldInfo(116, 4);	}
    }
}
