using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    /// <summary>
    /// Global resource serialization ring high response time entry
    /// </summary>
    public class HighResponseTimeEntry : SmfData
    {
        

        /// <summary>
        /// One entry per slow ENQ response; times are in 16 microsecond units.
        /// </summary>
        private HighResponseTimeEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 8 - S42VSXJN - Jobname of the control process
        /// </summary>
        public string s42vsxjn
        {
            get
            {
                return ConvertEbcdic(this.data, 0, 8 );
            }
        }

        /// <summary>
        /// offset 8, length 4 - S42VSXRT - Response time in 16 microsecond units
        /// </summary>
        public Duration? s42vsxrt
        {
            get
            {
                return Binary4US(this.data, 8) * 16L;
            }
        }
        
        /// <summary>
        /// offset 8, length 4 - S42VSXRT - Response time in seconds
        /// </summary>
        public Double? s42vsxrtSeconds
        {
            get
            {
                return ToSeconds(s42vsxrt);
            }
        }
        
        /// <summary>
        /// offset 8, length 4 - S42VSXRT - Response time in 16 microsecond units (as integer value)
        /// </summary>
        public UInt32? s42vsxrtRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 8);
            }
        }

        /// <summary>
        /// offset 12, length 4 - S42VSXST - Service time in 16 microsecond units
        /// </summary>
        public Duration? s42vsxst
        {
            get
            {
                return Binary4US(this.data, 12) * 16L;
            }
        }
        
        /// <summary>
        /// offset 12, length 4 - S42VSXST - Service time in seconds
        /// </summary>
        public Double? s42vsxstSeconds
        {
            get
            {
                return ToSeconds(s42vsxst);
            }
        }
        
        /// <summary>
        /// offset 12, length 4 - S42VSXST - Service time in 16 microsecond units (as integer value)
        /// </summary>
        public UInt32? s42vsxstRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 12);
            }
        }

        /// <summary>
        /// offset 16, length 4 - S42VSXID - Idle time, difference between response time and service time in 16 microsecond units
        /// </summary>
        public Duration? s42vsxid
        {
            get
            {
                return Binary4US(this.data, 16) * 16L;
            }
        }
        
        /// <summary>
        /// offset 16, length 4 - S42VSXID - Idle time, difference between response time and service time in seconds
        /// </summary>
        public Double? s42vsxidSeconds
        {
            get
            {
                return ToSeconds(s42vsxid);
            }
        }
        
        /// <summary>
        /// offset 16, length 4 - S42VSXID - Idle time, difference between response time and service time in 16 microsecond units (as integer value)
        /// </summary>
        public UInt32? s42vsxidRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 16);
            }
        }

        /// <summary>
        /// offset 20, length 1 - S42VSXDV - ENQ Device class flags; bit 0 is DASD if on, other bits are reserved
        /// </summary>
        public Int32? s42vsxdv
        {
            get
            {
                return ConvertUnsignedBinary1(this.data, 20);
            }
        }

        /// <summary>
        /// offset 21, length 1 - S42VSXOP - Type if high response time entry; bit 0 is owner if on, if off it is requestor; other bits are reserved
        /// </summary>
        public Int32? s42vsxop
        {
            get
            {
                return ConvertUnsignedBinary1(this.data, 21);
            }
        }

        /// <summary>
        /// offset 24, length 8 - S42VSXTM - End time of the resource outbreak
        /// </summary>
        public ZonedDateTime? s42vsxtm
        {
            get
            {
                return Binary8xStckTime(this.data, 24);
            }
        }
        
        /// <summary>
        /// offset 24, length 8 - S42VSXTM - End time of the resource outbreak (as integer value)
        /// </summary>
        public UInt64? s42vsxtmRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 24);
            }
        }
        /// <summary>
        /// Fields end at 32; no length constant is given, so the entry size has to come from the
        /// enclosing section.
        /// </summary>
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42vsxjn = new FieldInfo( 0, 8);
            public static FieldInfo s42vsxrt = new FieldInfo( 8, 4);
            public static FieldInfo s42vsxst = new FieldInfo(12, 4);
            public static FieldInfo s42vsxid = new FieldInfo(16, 4);
            public static FieldInfo s42vsxdv = new FieldInfo(20, 1);
            public static FieldInfo s42vsxop = new FieldInfo(21, 1);
            public static FieldInfo s42vsxtm = new FieldInfo(24, 8);
            #endregion fields
        }
        /// <summary>
        /// Does no length check; this relies on the caller's length for each entry.
        /// </summary>
        public static HighResponseTimeEntry create(byte[] Data, int offset, int length)
        {
            return new HighResponseTimeEntry(Data, offset, length);
        }
    }
}
