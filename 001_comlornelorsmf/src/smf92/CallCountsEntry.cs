using System;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Open and reopen call counts for a specific caller
    /// </summary>
    public class CallCountsEntry : common.SmfData
    {
        private CallCountsEntry(byte[] Data, int offset, int length) :
             base(Data, offset, length)
        {
        }

        // attributes

        /// <summary>
        /// [0] Number of calls that performed a variable open
        /// </summary>
        public ulong? smf92vcc
        {
            get
            {
                // This is an eight-byte unsigned counter and is never negative.
                return ConvertUnsignedBinary8(data, 0);
            }
        }

        /// <summary>
        /// [8] Number of calls that performed an explicit close
        /// </summary>
        public ulong? smf92vcx
        {
            get
            {
                return ConvertUnsignedBinary8(data, 8);
            }
        }

        /// <summary>
        /// [16] Number of calls that performed a variable reopen
        /// </summary>
        public ulong? smf92vcr
        {
            get
            {
                return ConvertUnsignedBinary8(data, 16);
            }
        }

        /// <summary>
        /// [24] Number of calls that performed an explicit close at the end of each invocation
        /// </summary>
        public ulong? smf92vcrx
        {
            get
            {
                return ConvertUnsignedBinary8(data, 24);
            }
        }

        /// <summary>
        /// [32] Elapsed time for variable open (microsec)
        /// </summary>
        public NodaTime.Duration? smf92vct
        {
            get
            {
                // This is a four-byte count of microseconds. A raw value of 1,500,000 gives 1.5 s,
                // and the largest raw value is about 4295 s.
                return Binary4US(data, 32);
            }
        }

        /// <summary>
        /// [32] Elapsed time for variable open (microsec)
        /// </summary>
        public double? smf92vctSeconds
        {
            get
            {
                // This is derived from the Duration above, so it depends on the same bytes.
                return ToSeconds(smf92vct);
            }
        }

        /// <summary>
        /// [32] Elapsed time for variable open (microsec) (raw value)
        /// </summary>
        public UInt32? smf92vctRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 32);
            }
        }

        /// <summary>
        /// [36] Elapsed time for variable reopen (microsec)
        /// </summary>
        public NodaTime.Duration? smf92vcrt
        {
            get
            {
                // This is a four-byte count of microseconds. A raw value of 250,000 gives 0.25 s.
                return Binary4US(data, 36);
            }
        }

        /// <summary>
        /// [36] Elapsed time for variable reopen (microsec)
        /// </summary>
        public double? smf92vcrtSeconds
        {
            get
            {
                return ToSeconds(smf92vcrt);
            }
        }

        /// <summary>
        /// [36] Elapsed time for variable reopen (microsec) (raw value)
        /// </summary>
        public uint? smf92vcrtRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 36);
            }
        }


        /// <summary>
        /// [40] Caller identification (52 characters)
        /// </summary>
        public string smf92vcn
        {
            get
            {
                // The field is 52 EBCDIC characters at bytes 40 to 91, so the fields shown end at
                // byte 92.
                return ConvertEbcdic(data, 40, 52);
            }
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92vcc = new common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo smf92vcx = new common.FieldInfo(8, 8);
            public static com.lornelor.common.FieldInfo smf92vcr = new common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo smf92vcrx = new common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo smf92vct = new common.FieldInfo(32, 4);
            public static com.lornelor.common.FieldInfo smf92vcrt = new common.FieldInfo(36, 4);
            public static com.lornelor.common.FieldInfo smf92vcn = new common.FieldInfo(40, 52);
        }

        /// <summary>
        /// Create a CallCountsEntry object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static CallCountsEntry create(byte[] Data, int offset, int length)
        {
            return new CallCountsEntry(Data, offset, length);
        }
    }
}
