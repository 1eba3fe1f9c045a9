using System.Linq;

namespace SMF
{
    /// <summary>
    /// SMF 70 subtype 1-9 Cryptographic Coprocessor Data section.
    /// The section is from the Processor Activity record containing the following fields.
    /// </summary>
    public partial class SMF70CryptographicCoprocessorDataSection : SMFRMFSection
    {
        /// <summary>
        /// SMF70 1-9 #1 Number of samples A(1)
        /// </summary>
        [Field(Offset = 0)] public byte? R7023AX
        {
            // Returns null instead of throwing when the section is too short, so a truncated
            // record still yields whatever fields it does hold.
            get
            {
                if (data.Length >= 1)
                {
                    return data[0];
                }
                return null;
            }
        }

        /// <summary>
        /// SMF70 1-9 #2 Number of cryptographic units
        /// </summary>
        [Field(Offset = 1)] public byte? R7023CT
        {
            get
            {
                if (data.Length >= 2)
                {
                    return data[1];
                }
                return null;
            }
        }

        private double? _R7023SF;

        /// <summary>
        /// SMF70 1-9 #13 Summation of sample times(1)
        /// </summary>
        public ulong? I64_R7023SF
        {
            get
            {
                // Each doubleword needs its full 8 bytes. A read at offset 8 requires at least 16
                // bytes of section data, otherwise the result is null.
                if (data.Length >= 8 + 8)
                {
                    return doubleword.to_int64(data, 8);
                }
                return null;
            }
        }

        private double? _R7023T0;

        /// <summary>
        /// SMF70 1-9 #14 Time stamp of measurement interval
        /// </summary>
        public ulong? I64_R7023T0
        {
            get
            {
                // Offset 16 plus 8 bytes means the section must be at least 24 bytes long.
                if (data.Length >= 16 + 8)
                {
                    return doubleword.to_int64(data, 16);
                }
                return null;
            }
        }

        private double? _R7023C0;

        /// <summary>
        /// SMF70 1-9 #15 Interval time (elapsed time of measurement interval)
        /// </summary>
        public ulong? I64_R7023C0
        {
            get
            {
                if (data.Length >= 24 + 8)
                {
                    return doubleword.to_int64(data, 24);
                }
                return null;
            }
        }
        private double? _R7023C1;
        /// <summary>
        /// SMF70 1-9 #16 Summation of cryptographic busy times
        /// </summary>
        public ulong? I64_R7023C1
        {
            get
            {
                // This field starts at offset 40. Bytes 32 to 39 are not read by this class.
                if (data.Length >= 40 + 8)
                {
                    return doubleword.to_int64(data, 40);
                }
                return null;
            }
        }
    }
}
