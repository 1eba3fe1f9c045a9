/*
 * Reads optional 64-bit counters from an SMF type 71 paging data section. Each counter sits at a
 * fixed byte offset and is returned as null when the section is too short to hold all eight of its
 * bytes.
 */
namespace SMF
{
    public partial class SMF71PagingDataSection : SMFRMFSection
    {
        private double? _SMF71CAM;
        private double? _SMF71CAA;
        private double? _SMF71XVI;
        private double? _SMF71XHI;
        private double? _SMF71XFB;
        private double? _SMF71LOX;
        private double? _SMF71LOA;
        private double? _SMF71LRX;
        private double? _SMF71LRA;


        /// <summary>
        /// Each getter requires the section to reach offset + 8 bytes. Here 0x2E8 = 744, so at
        /// least 752 bytes are needed. A 760-byte section therefore yields this counter but null
        /// for I64_SMF71CAA, which needs 768.
        /// </summary>
        public ulong? I64_SMF71CAM
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 752 ? new ulong?(doubleword.to_int64(data, 0x2e8)) : new ulong?();
            }
        }

        public ulong? I64_SMF71CAA
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 768 ? new ulong?(doubleword.to_int64(data, 760)) : new ulong?();
            }
        }

        public ulong? I64_SMF71XVI
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 952 ? new ulong?(doubleword.to_int64(data, 0x3b0)) : new ulong?();
            }
        }

        public ulong? I64_SMF71XHI
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 976 ? new ulong?(doubleword.to_int64(data, 0x3c8)) : new ulong?();
            }
        }

        /// <summary>
        /// 0x400 = 1024, so this counter needs a section of 1032 (0x408) bytes.
        /// </summary>
        public ulong? I64_SMF71XFB
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 0x408 ? new ulong?(doubleword.to_int64(data, 0x400)) : new ulong?();
            }
        }

        /// <summary>
        /// The last four counters sit at 0x464, 0x46C, 0x47C and 0x484 (1124 to 1156). They need
        /// sections of 1132 to 1164 bytes, so a section can carry some of them and return null for
        /// the rest.
        /// </summary>
        public ulong? I64_SMF71LOX
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 0x46c ? new ulong?(doubleword.to_int64(data, 0x464)) : new ulong?();
            }
        }

        public ulong? I64_SMF71LOA
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 0x474 ? new ulong?(doubleword.to_int64(data, 0x46c)) : new ulong?();
            }
        }

        public ulong? I64_SMF71LRX
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 0x484 ? new ulong?(doubleword.to_int64(data, 0x47c)) : new ulong?();
            }
        }

        public ulong? I64_SMF71LRA
        {
            get
            {
                byte[] data = this.data;
                return data.Length >= 0x48c ? new ulong?(doubleword.to_int64(data, 0x484)) : new ulong?();
            }
        }
    }
}
