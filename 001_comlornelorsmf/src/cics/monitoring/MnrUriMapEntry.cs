/*
 * Maps a block onto read-only properties, each decoding a fixed slice of the inherited data buffer
 * through MfData helpers, and its accessors read bytes 0 to 47. Instances come only from create.
 * An 8-byte text name at 0 and two unsigned 4-byte fields at 8 and 12 come before three 8-byte
 * timed groups at 16, 24 and 32. A text field at 40 ends the layout. Each timed group yields a
 * Duration from its start, a seconds value derived from that Duration, a raw value from the same
 * start, a flags byte at plus 4 and a three-byte count at plus 5.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    public class MnrUriMapEntry : SmfData
    {
        // private to force static factory method
        MnrUriMapEntry(byte[] Data, int offset, int length) : base (Data, offset, length)
        { }
        
        // Record field access methods
        public String mnrUrimapName { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        /// <summary>
        /// Cipher and Flag are each read as one whole unsigned 4-byte value, and no bits are split
        /// out here.
        /// </summary>
        public System.Nullable<uint> mnrUrimapCipher { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public System.Nullable<uint> mnrUrimapFlag { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public System.Nullable<Duration> mnrUrimapWebopenTime { get { return MfData.Binary4_16_US(data, 16); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrUrimapWebopenTimeSeconds { get { return MfData.ToSeconds(this.mnrUrimapWebopenTime); } }
        public System.Nullable<Int64> mnrUrimapWebopenTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 16); } }
        /// <summary>
        /// Flags is the byte at 16 + 4 = 20 and Count the 3 bytes at 21..23.
        /// </summary>
        public System.Nullable<int> mnrUrimapWebopenFlags { get { return MfData.ConvertUnsignedBinary1(data, 20); } }
        public System.Nullable<int> mnrUrimapWebopenCount { get { return MfData.ConvertUnsignedBinary3(data, 21); } }
        /// <summary>
        /// The receive group starts at 24, right after the open group's count ends at 23, and the
        /// send group follows at 32 with flags at 36 and count at 37.
        /// </summary>
        public System.Nullable<Duration> mnrUrimapWebrecvTime { get { return MfData.Binary4_16_US(data, 24); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrUrimapWebrecvTimeSeconds { get { return MfData.ToSeconds(this.mnrUrimapWebrecvTime); } }
        public System.Nullable<Int64> mnrUrimapWebrecvTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 24); } }
        public System.Nullable<int> mnrUrimapWebrecvFlags { get { return MfData.ConvertUnsignedBinary1(data, 28); } }
        public System.Nullable<int> mnrUrimapWebrecvCount { get { return MfData.ConvertUnsignedBinary3(data, 29); } }
        public System.Nullable<Duration> mnrUrimapWebsendTime { get { return MfData.Binary4_16_US(data, 32); } }
        /// <summary>
        /// Value in seconds
        /// </summary>
        public System.Nullable<Double> mnrUrimapWebsendTimeSeconds { get { return MfData.ToSeconds(this.mnrUrimapWebsendTime); } }
        public System.Nullable<Int64> mnrUrimapWebsendTimeRawValue { get { return MfData.ConvertSignedBinary8(data, 32); } }
        public System.Nullable<int> mnrUrimapWebsendFlags { get { return MfData.ConvertUnsignedBinary1(data, 36); } }
        public System.Nullable<int> mnrUrimapWebsendCount { get { return MfData.ConvertUnsignedBinary3(data, 37); } }
        /// <summary>
        /// An 8-byte EBCDIC text field at 40.
        /// </summary>
        public String mnrUrimapTlsLvl { get { return MfData.ConvertEbcdic(data, 40, 8); } }
    

        // static factory method
        public static MnrUriMapEntry create(byte[] Data, int offset, int length)
        {
           // The constructor has no access modifier, so it is private, and outside this class this
           // method is the only way to create an instance.
           return new MnrUriMapEntry(Data, offset, length);
        }
        
        // Static class to cache field definitions in this SmfData class
        internal static class Field
        {
            public static FieldInfo mnrUrimapName = new FieldInfo(0, 8);
            public static FieldInfo mnrUrimapCipher = new FieldInfo(8, 4);
            public static FieldInfo mnrUrimapFlag = new FieldInfo(12, 4);
            /// <summary>
            /// Each group entry spans 8 bytes, covering the Duration, flags and count that the
            /// accessors read, for example 16 to 23 for the open group.
            /// </summary>
            public static FieldInfo mnrUrimapWebopen = new FieldInfo(16, 8);
            public static FieldInfo mnrUrimapWebrecv = new FieldInfo(24, 8);
            public static FieldInfo mnrUrimapWebsend = new FieldInfo(32, 8);
            /// <summary>
            /// The accessors use literal offsets rather than these entries, so both must change
            /// together if the layout moves.
            /// </summary>
            public static FieldInfo mnrUrimapTlsLvl = new FieldInfo(40, 8);	}
    }
}
