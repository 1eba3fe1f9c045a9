using System.Collections.Generic;
using System.Numerics;
using NodaTime;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Total open and reopen calls for each source
    /// </summary>
    public class CallCounts: common.SmfData
    {
        // constants

        /// <summary>
        /// Fixed size of the Call Counts section
        /// </summary>
        public const uint SMF92ST1_LEN = 24;

        private List<CallCountsEntry> _callcountsentries;

        private CallCounts(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Call Counts entries per source
        /// </summary>
        public List<CallCountsEntry> callCountsEntries
        {
            get
            {
                // The list is built once and cached, so later changes to the count or length
                // fields are not reflected.
                if(_callcountsentries ==  null)
                {
                    // create on first use
                    _callcountsentries = new List<CallCountsEntry>((int)smf92ccc);
                    // A count of zero or less leaves the list empty.
                    for (int i = 0; i < smf92ccc; i++)
                    {
                        // Entries follow the 24-byte fixed part back to back. With smf92ccl = 92,
                        // entry 2 starts at 24 + 2 × 92 = 208.
                        _callcountsentries.Add(CallCountsEntry.create(data, (int)SMF92ST1_LEN + i * (int)smf92ccl, (int)smf92ccl));
                    }
                }
                return _callcountsentries;
            }
        }

        /// <summary>
        /// [0] Time the interval data recording began
        /// </summary>
        public ZonedDateTime? smf92cct
        {
            get
            {
                // This is a 16-byte extended TOD value covering bytes 0 to 15.
                return Binary16StckeTime(data, 0);
            }
        }

        /// <summary>
        /// [0] Time the interval data recording began (raw value)
        /// </summary>
        public BigInteger? smf92cctRawValue
        {
            get
            {
                return ConvertUnsignedBigInteger(data, 0, 16);
            }
        }


        /// <summary>
        /// [16] Number of call count sections in this Call Counts section
        /// </summary>
        public int? smf92ccc
        {
            get
            {
                // This is read as signed, so a count above int.MaxValue would appear negative.
                return ConvertSignedBinary4(data, 16);
            }
        }

        /// <summary>
        /// [20] Length of each Call Counts entry
        /// </summary>
        public int? smf92ccl
        {
            get
            {
                return ConvertSignedBinary4(data, 20);
            }
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92cct = new common.FieldInfo(0, 16);
            public static com.lornelor.common.FieldInfo smf92ccc = new common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo smf92ccl = new common.FieldInfo(20, 4);
        }

        /// <summary>
        /// Create a CallCounts object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static CallCounts create(byte[] Data, int offset, int length)
        {
            return new CallCounts(Data, offset, length);
        }
    }
}
