using System;
using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Typed view of a dispatcher section that describes one MVS TCB.
    /// </summary>
    public class DispatcherMvsTcbResourceStatistics : SmfData
    {
        #region CICS constants
        public const uint DSRIDR = 65;                                     // Subtype into IDR 
        public const uint DSRVERS = 1;                                     // Version of control block 
        /// <summary>
        /// The last field read ends at byte 64 (60 + 4). Bytes 64 to 79 of the 80-byte section are
        /// never read.
        /// </summary>
        public const uint DSRDS_LENGTH = 80;                               // Length of control block 
        #endregion

        /// <summary>
        /// The constructor is private, so instances are made only through create.
        /// </summary>
        private DispatcherMvsTcbResourceStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // Fields
        public int? dsrdsLen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }                 // Length of control block
        public int? dsrdsId { get { return MfData.ConvertUnsignedBinary2(data, 2); } }                  // Section subtype
        public int? dsrdsVers { get { return MfData.ConvertUnsignedBinary1(data,4); } }                 // Section version  
        /// <summary>
        /// The TCB address is returned as a plain unsigned number. It is not dereferenced.
        /// </summary>
        public uint? dsrdsTcbAddress { get { return MfData.ConvertUnsignedBinary4(data, 8); } }         // TCB address
        /// <summary>
        /// The name is eight EBCDIC bytes decoded to a string. Any trailing padding is kept as
        /// ConvertEbcdic returns it.
        /// </summary>
        public string dsrdsTcbName { get { return MfData.ConvertEbcdic(data, 12, 8); } }                 // TCB name
        /// <summary>
        /// The type is a single EBCDIC byte returned as a one-character string, so it is not mapped
        /// to an enum.
        /// </summary>
        public string dsrdsTcbType { get { return MfData.ConvertEbcdic(data, 20, 1); } }                 // Type of TCB
        public uint? dsrdsTcbCicsTask { get { return MfData.ConvertUnsignedBinary4(data, 24); } }       // CICS TCB task number
        /// <summary>
        /// The mother, sister and daughter fields hold TCB addresses in the same form as
        /// dsrdsTcbAddress. A caller can match them against other sections of this type to rebuild
        /// the TCB tree.
        /// </summary>
        public uint? dsrdsTcbMother { get { return MfData.ConvertUnsignedBinary4(data, 28); } }         // Mother TCB address
        public uint? dsrdsTcbSister { get { return MfData.ConvertUnsignedBinary4(data, 32); } }         // Sister TCB address
        public uint? dsrdsTcbDaughter { get { return MfData.ConvertUnsignedBinary4(data, 36); } }       // Daughter TCB address

        /// <summary>
        /// Byte 21 to byte 23 are skipped after the type byte. The CPU time is a signed STCK
        /// interval at 40 to 47, and all three getters read those bytes.
        /// </summary>
        public Duration? dsrdsTcbCputime { get { return MfData.Binary8StckInterval(data, 40); } }
        public double? dsrdsTcbCputimeSeconds { get { return MfData.ToSeconds(dsrdsTcbCputime); } }
        public long? dsrdsTcbCputimeRawValue { get { return MfData.ConvertSignedBinary8(data, 40); } }

        /// <summary>
        /// Storage figures for this single TCB, returned unconverted. Held and in-use amounts are
        /// independent fields.
        /// </summary>
        public uint? dsrdsTcbStgBelow { get { return MfData.ConvertUnsignedBinary4(data, 48); } }       // Storage held below 16 MB for this TCB
        public uint? dsrdsTcbStgAbove { get { return MfData.ConvertUnsignedBinary4(data, 52); } }       // Storage held above 16 MB for this TCB
        public uint? dsrdsTcbStgBelowInuse { get { return MfData.ConvertUnsignedBinary4(data, 56); } }  // Storage held below 16 MB for this TCB that is allocated
        public uint? dsrdsTcbStgAboveInuse { get { return MfData.ConvertUnsignedBinary4(data, 60); } }  // Storage held above 16 MB for this TCB that is allocated

        // Create a DispatcherMvsTcbResourceStatistics instance from bytte array including MF header
        public static DispatcherMvsTcbResourceStatistics create(byte[] Data, int offset, int length)
        {
            // Offset and length are passed through unchanged to SmfData.
            return new DispatcherMvsTcbResourceStatistics(Data, offset, length);
        }

        // from SMF record spec
        #region Control blocks
        internal static class Field
        {
            /// <summary>
            /// Offset and width table for the fields above. It must stay in step with the literals
            /// used by the getters.
            /// </summary>
            public static FieldInfo dsrdsLen = new FieldInfo(0, 2);
            public static FieldInfo dsrdsId = new FieldInfo(2, 2);
            public static FieldInfo dsrdsVers = new FieldInfo(4, 1);
            public static FieldInfo dsrdsTcbAddress = new FieldInfo(8, 4);
            public static FieldInfo dsrdsTcbName = new FieldInfo(12, 8);
            public static FieldInfo dsrdsTcbType = new FieldInfo(20, 1);
            public static FieldInfo dsrdsTcbCicsTask = new FieldInfo(24, 4);
            public static FieldInfo dsrdsTcbMother = new FieldInfo(28, 4);
            public static FieldInfo dsrdsTcbSister = new FieldInfo(32, 4);
            public static FieldInfo dsrdsTcbDaughter = new FieldInfo(36, 4);
            public static FieldInfo dsrdsTcbCputime = new FieldInfo(40, 8);
            public static FieldInfo dsrdsTcbStgBelow = new FieldInfo(48, 4);
            public static FieldInfo dsrdsTcbStgAbove = new FieldInfo(52, 4);
            public static FieldInfo dsrdsTcbStgBelowInuse = new FieldInfo(56, 4);
            public static FieldInfo dsrdsTcbStgAboveInuse = new FieldInfo(60, 4);
        }
        #endregion
    }
}
