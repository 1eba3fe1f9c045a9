/*
 * Reads a block through read-only properties that decode fixed slices of the inherited data buffer
 * with MfData helpers, and instances come only from create. The leading fields are 2-byte values
 * at 0 and 2, a one-byte value at 4, and 2-byte values at 8 and 20. From 24 to 71 come six 8-byte
 * groups at 24, 32, 40, 48, 56 and 64. Each group holds a signed 4-byte value followed by two
 * unsigned 2-byte values. The nested Field class records the same offsets and lengths, and its
 * comments mark the skipped gaps.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    public class TransactionResourceRecord : SmfData
    {
        // defaults
        public const uint MNR_ID_EQUATE = 0x4F; // 79
        public const uint MNR_VERSION = 0x000000001; // 1
        public const uint MNR_HDR_LENGTH = 0x40; //  64

        // private to force static factory method
        TransactionResourceRecord(byte[] Data, int offset, int length) : base (Data, offset, length)
        { }
        
        // Record field access methods
        public System.Nullable<int> mnrLength { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        /// <summary>
        /// mnrId directly follows the 2-byte value at 0, so together the two fill bytes 0 to 3 with
        /// no gap.
        /// </summary>
        public System.Nullable<int> mnrId { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public System.Nullable<int> mnrDsectVers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        /// <summary>
        /// mnrHdrlen at 8 comes after bytes 5 to 7, which no accessor reads.
        /// </summary>
        public System.Nullable<int> mnrHdrlen { get { return MfData.ConvertUnsignedBinary2(data, 8); } }
        /// <summary>
        /// mnrTrn takes bytes 20 and 21, and no accessor reads 22 and 23, so the first group lines
        /// up at 24.
        /// </summary>
        public System.Nullable<int> mnrTrn { get { return MfData.ConvertUnsignedBinary2(data, 20); } }
        /// <summary>
        /// Each group reads its first field with a signed converter and the next two with unsigned
        /// ones; the pattern repeats every 8 bytes, for example 24, 28 and 30 here and 32, 36 and
        /// 38 next.
        /// </summary>
        public System.Nullable<int> mnrIso { get { return MfData.ConvertSignedBinary4(data, 24); } }
        public System.Nullable<int> mnrIsl { get { return MfData.ConvertUnsignedBinary2(data, 28); } }
        public System.Nullable<int> mnrIsn { get { return MfData.ConvertUnsignedBinary2(data, 30); } }
        public System.Nullable<int> mnrFso { get { return MfData.ConvertSignedBinary4(data, 32); } }
        public System.Nullable<int> mnrFsl { get { return MfData.ConvertUnsignedBinary2(data, 36); } }
        public System.Nullable<int> mnrFsn { get { return MfData.ConvertUnsignedBinary2(data, 38); } }
        public System.Nullable<int> mnrTso { get { return MfData.ConvertSignedBinary4(data, 40); } }
        public System.Nullable<int> mnrTsl { get { return MfData.ConvertUnsignedBinary2(data, 44); } }
        public System.Nullable<int> mnrTsn { get { return MfData.ConvertUnsignedBinary2(data, 46); } }
        public System.Nullable<int> mnrDso { get { return MfData.ConvertSignedBinary4(data, 48); } }
        public System.Nullable<int> mnrDsl { get { return MfData.ConvertUnsignedBinary2(data, 52); } }
        public System.Nullable<int> mnrDsn { get { return MfData.ConvertUnsignedBinary2(data, 54); } }
        public System.Nullable<int> mnrUso { get { return MfData.ConvertSignedBinary4(data, 56); } }
        public System.Nullable<int> mnrUsl { get { return MfData.ConvertUnsignedBinary2(data, 60); } }
        public System.Nullable<int> mnrUsn { get { return MfData.ConvertUnsignedBinary2(data, 62); } }
        /// <summary>
        /// The last group starts at 64, and its final field at 70 ends at 71, the highest byte this
        /// class reads.
        /// </summary>
        public System.Nullable<int> mnrWso { get { return MfData.ConvertSignedBinary4(data, 64); } }
        public System.Nullable<int> mnrWsl { get { return MfData.ConvertUnsignedBinary2(data, 68); } }
        public System.Nullable<int> mnrWsn { get { return MfData.ConvertUnsignedBinary2(data, 70); } }
    

        // static factory method
        public static TransactionResourceRecord create(byte[] Data, int offset, int length)
        {
           // The constructor is private because it has no access modifier, so outside this class
           // every instance comes through this call.
           return new TransactionResourceRecord(Data, offset, length);
        }
        
        // Static class to cache field definitions in this SmfData class
        internal static class Field
        {
            /// <summary>
            /// The accessors use literal offsets rather than these entries, so both must be kept in
            /// step when the layout changes.
            /// </summary>
            public static FieldInfo mnrLength = new FieldInfo(0, 2);
            public static FieldInfo mnrId = new FieldInfo(2, 2);
            /// <summary>
            /// The reserved gap after this entry covers bytes 5 to 7, and the one marked 10 covers
            /// bytes 10 to 19, so the next entries start at 8 and 20.
            /// </summary>
            public static FieldInfo mnrDsectVers = new FieldInfo(4, 1);
            // 5 reserved
            public static FieldInfo mnrHdrlen = new FieldInfo(8, 2);
            // 10 reserved
            public static FieldInfo mnrTrn = new FieldInfo(20, 2);
            /// <summary>
            /// Each group lists its signed 4-byte field first and then two 2-byte fields, and the
            /// next group starts 8 bytes later.
            /// </summary>
            public static FieldInfo mnrIso = new FieldInfo(24, 4);
            public static FieldInfo mnrIsl = new FieldInfo(28, 2);
            public static FieldInfo mnrIsn = new FieldInfo(30, 2);
            public static FieldInfo mnrFso = new FieldInfo(32, 4);
            public static FieldInfo mnrFsl = new FieldInfo(36, 2);
            public static FieldInfo mnrFsn = new FieldInfo(38, 2);
            public static FieldInfo mnrTso = new FieldInfo(40, 4);
            public static FieldInfo mnrTsl = new FieldInfo(44, 2);
            public static FieldInfo mnrTsn = new FieldInfo(46, 2);
            public static FieldInfo mnrDso = new FieldInfo(48, 4);
            public static FieldInfo mnrDsl = new FieldInfo(52, 2);
            public static FieldInfo mnrDsn = new FieldInfo(54, 2);
            public static FieldInfo mnrUso = new FieldInfo(56, 4);
            public static FieldInfo mnrUsl = new FieldInfo(60, 2);
            public static FieldInfo mnrUsn = new FieldInfo(62, 2);
            public static FieldInfo mnrWso = new FieldInfo(64, 4);
            public static FieldInfo mnrWsl = new FieldInfo(68, 2);
            public static FieldInfo mnrWsn = new FieldInfo(70, 2);	}
    }
}
