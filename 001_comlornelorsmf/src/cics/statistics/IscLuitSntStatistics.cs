namespace com.lornelor.smf.cics.statistics
{
    using System;
    using System.Numerics; // for conversions

    using com.lornelor.common;

    using NodaTime; //  date and times

    /// <summary>
    /// Subtype 54 Statistics - Session non-terminal LUIT
    /// </summary>
    public class IscLuitSntStatistics
        : SmfData
    {
        /// <summary>
        /// Offsets and lengths here must match the literal offsets in the getters below, since each
        /// getter reads its bytes directly and does not look up this table.
        /// </summary>
        internal static class Field // hide the name Fields in documentation
        {
            /// <summary>
            /// Bytes 5 to 9 and 12 to 23 have no entry, so nothing is exposed for them, and adding
            /// a field there must not overlap its neighbours.
            /// </summary>
            public static FieldInfo a21len = new FieldInfo(0, 2);
            public static FieldInfo a21id = new FieldInfo(2, 2);
            public static FieldInfo a21dvers = new FieldInfo(4, 1);
            public static FieldInfo a21SitLuitTime = new FieldInfo(10, 2);
            public static FieldInfo a21LuitTotalReuses = new FieldInfo(24, 4);
            public static FieldInfo a21LuitTotalTimeouts = new FieldInfo(28, 4);
            public static FieldInfo a21LuitAvReuseTime = new FieldInfo(32, 4);
        }

        #region Constants
        // constants generated from DSECT

        /// <summary>
        /// Constant A21IDR
        /// </summary>
        public const uint A21IDR = 54; // x'36' Subtype identifier (subtype number)
        /// <summary>
        /// Compare this with a21dvers before trusting the offsets below, which follow this
        /// structure version.
        /// </summary>
        public const uint A21VERS = 1; // x'1' Structure version number
        /// <summary>
        /// 36 is where the last field ends: offset 32 plus its 4 bytes.
        /// </summary>
        public const uint A21CLEN = 36;
        #endregion

        #region Constructor
        ///<summary>
        ///Create from offset and length within existing byte[]
        /// </summary>
        private IscLuitSntStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion

        #region Field Definitions
        /// <summary>
        /// Description: L21_LEN
        /// </summary>
        public int? a21len
        {
            // Two-byte unsigned length, so the value range is 0 to 65535.
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Description: L21_ID
        /// </summary>
        public int? a21id
        {
            // Expected to equal A21IDR (54) for this subtype.
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 2);
            }
        }

        /// <summary>
        /// Description: L21_DVERS
        /// </summary>
        public int? a21dvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 4);
            }
        }

        /// <summary>
        /// Description: L21SITLUITTIME
        /// </summary>
        public Duration? a21SitLuitTime
        {
            // The two bytes at offset 10 are read as a count of minutes. For example, a raw value
            // of 30 gives a Duration of 30 minutes, which is 1800 seconds in
            // a21SitLuitTimeSeconds.
            get
            {
                return MfData.Binary2Minutes(this.data, 10);
            }
        }

        /// <summary>
        /// Description: L21SITLUITTIME
        /// </summary>
        public double? a21SitLuitTimeSeconds
        {
            // Stays null whenever a21SitLuitTime is null, because it is derived from that
            // property.
            get
            {
                return MfData.ToSeconds(this.a21SitLuitTime);
            }
        }

        /// <summary>
        /// Description: L21SITLUITTIME
        /// </summary>
        public int? a21SitLuitTimeRawValue // Not in original DSECT
        {
            // Reads the same bytes as a21SitLuitTime, but without converting them to a unit.
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 10);
            }
        }

        /// <summary>
        /// Description: L21LUITTOTALREUSES
        /// </summary>
        public uint? a21LuitTotalReuses
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 24);
            }
        }

        /// <summary>
        /// Description: L21LUITTOTALTIMEOUTS
        /// </summary>
        public uint? a21LuitTotalTimeouts
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 28);
            }
        }

        /// <summary>
        /// Description: L21LUITAVGREUSETIME
        /// </summary>
        public Duration? a21LuitAvReuseTime
        {
            get
            {
                throw new Exception("Units for this field are undefined - please contact LorneLor");
            }
        }

        /// <summary>
        /// Description: L21LUITAVGREUSETIME
        /// </summary>
        public double? a21LuitAvReuseTimeSeconds
        {
            // Derived from a21LuitAvReuseTime, so reading it raises the same exception that
            // property raises.
            get
            {
                return MfData.ToSeconds(this.a21LuitAvReuseTime);
            }
        }

        /// <summary>
        /// Description: L21LUITAVGREUSETIME
        /// </summary>
        public uint? a21LuitAvReuseTimeRawValue // Not in original DSECT
        {
            // Returns the same four bytes at offset 32 as an unsigned count without converting
            // them to a unit. This is the only way to read the value without an exception.
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 32);
            }
        }

        #endregion
        /// <summary>
        /// Wraps the caller's array over the given range, and all field offsets in this class are
        /// relative to that range.
        /// </summary>
        public static IscLuitSntStatistics create(byte[] Data, int offset, int length)
        {
            return new IscLuitSntStatistics(Data, offset, length);
        }
    }
}
