using System;
using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Typed view of the dispatcher section that totals MVS TCBs, split into CICS-owned and
    /// non-CICS-owned groups.
    /// </summary>
    public class DispatcherMvsTcbGlobalStatistics : SmfData
    {
        #region CICS constants
        public const uint DSTIDR = 64;                                     // Subtype into IDR  
        public const uint DSTVERS = 1;                                     // Version of dispatch MVS TCB Section 
        /// <summary>
        /// The last field read ends at byte 64 (60 + 4). Bytes 64 to 79 of the 80-byte section are
        /// never read.
        /// </summary>
        public const uint DSTDS_LENGTH = 80;                               // Length of dispatch MVS TCB Section 
        #endregion

        /// <summary>
        /// The constructor is private, so instances are made only through create.
        /// </summary>
        private DispatcherMvsTcbGlobalStatistics (byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // Fields
        public int? dstdsLen            { get { return MfData.ConvertUnsignedBinary2(data, 0); } }      // Length of dispatcher TCB section
        /// <summary>
        /// The subtype can be compared with DSTIDR (64) to tell this section apart from the per-TCB
        /// section, whose subtype is DSRIDR (65).
        /// </summary>
        public int? dstdsId             { get { return MfData.ConvertUnsignedBinary2(data, 2); } }      // Section subtype
        public int? dstdsVers           { get { return MfData.ConvertUnsignedBinary1(data, 4); } }      // Section version
        public uint? dstdsCicstcbCount  { get { return MfData.ConvertUnsignedBinary4(data, 8); } }      // Count of CICS-owned MVS TCBs
        
        /// <summary>
        /// CPU time for all CICS-owned TCBs, read as a signed STCK interval. The Seconds and
        /// RawValue getters read the same eight bytes, at 12 to 19.
        /// </summary>
        public Duration? dstdsCicstcbCputime { get { return MfData.Binary8StckInterval(data, 12); } }
        public double? dstdsCicstcbCputimeSeconds {get { return MfData.ToSeconds(dstdsCicstcbCputime); } }
        public long? dstdsCicstcbCputimeRawValue { get { return MfData.ConvertSignedBinary8(data, 12); } }

        /// <summary>
        /// Storage amounts are returned exactly as stored in the record, with no unit conversion.
        /// </summary>
        public uint? dstdsCicstcbStgBelow { get { return MfData.ConvertUnsignedBinary4(data, 20); } }   // MVS storage held below 16 MB for CICS TCBs
        public uint? dstdsCicstcbStgAbove { get { return MfData.ConvertUnsignedBinary4(data, 24); } }   // MVS storage held above 16 MB for CICS TCBs

        public uint? dstdsNoncicstcbCount { get { return MfData.ConvertUnsignedBinary4(data, 28); } }    // Count of non-CICS-owned MVS TCBs

        /// <summary>
        /// The non-CICS group repeats the CICS layout 20 bytes later. The count, CPU time and two
        /// storage fields sit at 28, 32, 40 and 44.
        /// </summary>
        public Duration? dstdsNoncicstcbCputime { get { return MfData.Binary8StckInterval(data, 32); } }
        public double? dstdsNoncicstcbCputimeSeconds { get { return MfData.ToSeconds(dstdsNoncicstcbCputime); } }
        public long? dstdsNoncicstcbCputimeRawValue { get { return MfData.ConvertSignedBinary8(data, 32); } }

        public uint? dstdsNoncicstcbStgBelow { get { return MfData.ConvertUnsignedBinary4(data, 40); } }   // MVS storage held below 16 MB for non-CICS TCBs
        public uint? dstdsNoncicstcbStgAbove { get { return MfData.ConvertUnsignedBinary4(data, 44); } }   // MVS storage held above 16 MB for non-CICS TCBs
        /// <summary>
        /// The four in-use figures are separate fields. They are not computed here from the held
        /// amounts above.
        /// </summary>
        public uint? dstdsCicstcbStgBelowInuse { get { return MfData.ConvertUnsignedBinary4(data, 48); } }   // MVS storage held below 16 MB for CICS TCBs that is allocated
        public uint? dstdsCicstcbStgAboveInuse { get { return MfData.ConvertUnsignedBinary4(data, 52); } }   // MVS storage held above 16 MB for CICS TCBs that is allocated
        public uint? dstdsNoncicstcbStgBelowInuse { get { return MfData.ConvertUnsignedBinary4(data, 56); } }// MVS storage held below 16 MB for non-CICS TCBs that is allocated
        public uint? dstdsNoncicstcbStgAboveInuse { get { return MfData.ConvertUnsignedBinary4(data, 60); } }// MVS storage held above 16 MB for non-CICS TCBs that is allocated

        // Create a DispatcherMvsTcbGlobalStatistics instance from bytte array including MF header
        public static DispatcherMvsTcbGlobalStatistics create(byte[] Data, int offset, int length)
        {
            // Offset and length are passed through unchanged to SmfData.
            return new DispatcherMvsTcbGlobalStatistics(Data, offset, length);
        }


        // from SMF record spec
        #region Control blocks
        internal static class Field
        {
            /// <summary>
            /// Offset and width table for the fields above. It must stay in step with the literals
            /// used by the getters.
            /// </summary>
            public static FieldInfo dstdsLen = new FieldInfo(0, 2);
            public static FieldInfo dstdsId = new FieldInfo(2, 2);
            public static FieldInfo dstdsVers = new FieldInfo(4, 1);
            public static FieldInfo dstdsCicstcbCount = new FieldInfo(8, 4);
            public static FieldInfo dstdsCicstcbCputime = new FieldInfo(12, 8);
            public static FieldInfo dstdsCicstcbStgBelow = new FieldInfo(20, 4);
            public static FieldInfo dstdsCicstcbStgAbove = new FieldInfo(24, 4);
            public static FieldInfo dstdsNoncicstcbCount = new FieldInfo(28, 4);
            public static FieldInfo dstdsNoncicstcbCputime = new FieldInfo(32, 8);
            public static FieldInfo dstdsNoncicstcbStgBelow = new FieldInfo(40, 4);
            public static FieldInfo dstdsNoncicstcbStgAbove = new FieldInfo(44, 4);
            public static FieldInfo dstdsCicstcbStgBelowInuse = new FieldInfo(48, 4);
            public static FieldInfo dstdsCicstcbStgAboveInuse = new FieldInfo(52, 4);
            public static FieldInfo dstdsNoncicstcbStgBelowInuse = new FieldInfo(56, 4);
            public static FieldInfo dstdsNoncicstcbStgAboveInuse = new FieldInfo(60, 4);
        }
        #endregion
    }
}
