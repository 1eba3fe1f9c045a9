namespace com.lornelor.smf.cics.statistics
{
    using System;
    using System.Numerics; // for conversions

    using com.lornelor.common;

    using NodaTime; //  date and times

    /// <summary>
    /// Statistics - Loader global DSA statistics by type
    /// </summary>
    public class LoaderGlobalDsaStatistics
        : SmfData
    {
        /// <summary>
        /// Offsets and lengths here must match the literal offsets in the getters below.
        /// </summary>
        internal static class Field // hide the name Fields in documentation
        {
            public static FieldInfo ldgstgniu = new FieldInfo(0, 4);
            public static FieldInfo ldgprogniu = new FieldInfo(4, 4);
            public static FieldInfo ldgrecniu = new FieldInfo(8, 4);
            public static FieldInfo ldgdpscr = new FieldInfo(12, 4);
            public static FieldInfo ldgdpsct = new FieldInfo(16, 8);
            /// <summary>
            /// Fields end at byte 25 while LDGDSALEN is 48, so bytes 25 to 47 of each entry have no
            /// entry here.
            /// </summary>
            public static FieldInfo lgdDsaType = new FieldInfo(24, 1);
        }

        #region Constants
        // constants generated from DSECT

        /// <summary>
        /// Constant LDGDSALEN
        /// </summary>
        public const uint LDGDSALEN = 48;
        /// <summary>
        /// Kept as it stands. No code in this class reads it.
        /// </summary>
        public const uint LDGMAXDSA = 6;
        #endregion

        #region Constructor
        ///<summary>
        ///Create from offset and length within existing byte[]
        /// </summary>
        private LoaderGlobalDsaStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion

        #region Field Definitions
        /// <summary>
        /// Description: LDG_STG_NIU
        /// </summary>
        public uint? ldgstgniu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// Description: LDG_PROG_NIU
        /// </summary>
        public uint? ldgprogniu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 4);
            }
        }

        /// <summary>
        /// Description: LDG_REC_NIU
        /// </summary>
        public uint? ldgrecniu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 8);
            }
        }

        /// <summary>
        /// Description: LDG_DPS_CR
        /// </summary>
        public uint? ldgdpscr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 12);
            }
        }

        /// <summary>
        /// Description: LDG_DPS_CT
        /// </summary>
        public Duration? ldgdpsct
        {
            get
            {
                // The 8 bytes at offset 16 are converted as an interval. ldgdpsctRawValue reads
                // the same bytes as a signed 64-bit value.
                return MfData.Binary8StckInterval(this.data, 16);
            }
        }

        /// <summary>
        /// Description: LDG_DPS_CT
        /// </summary>
        public double? ldgdpsctSeconds
        {
            get
            {
                // Stays null whenever ldgdpsct is null, because it is derived from that property.
                return MfData.ToSeconds(this.ldgdpsct);
            }
        }

        /// <summary>
        /// Description: LDG_DPS_CT
        /// </summary>
        public Int64? ldgdpsctRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, 16);
            }
        }

        /// <summary>
        /// Description: LGD_DSA_TYPE
        /// </summary>
        public values.LgdDsaType? lgdDsaType
        {
            get
            {
                // One-byte code mapped through LgdDsaTypes.value. lgdDsaTypeRawValue returns it
                // unmapped.
                var refVal = MfData.ConvertUnsignedBinary1(this.data, 24);
                return values.LgdDsaTypes.value(refVal);
            }
        }

        /// <summary>
        /// Description: LGD_DSA_TYPE
        /// </summary>
        public int? lgdDsaTypeRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 24);
            }
        }

        #endregion
        /// <summary>
        /// Wraps the caller's array over the given range, and all field offsets in this class are
        /// relative to that range.
        /// </summary>
        public static LoaderGlobalDsaStatistics create(byte[] Data, int offset, int length)
        {
            return new LoaderGlobalDsaStatistics(Data, offset, length);
        }
    }
}
