/*
 * Parses the fixed header of an SMF type 71 record. It computes the header's used length from a
 * triplet count and exposes two flag bits from byte 4.
 */
using System.ComponentModel;

namespace SMF
{
    // 
    // SMF 71 Header
    // ---
    // Also see "MVS System Management Facilities (SMF)" SA22-7630-15 - Page 180
    // (http://publib.boulder.ibm.com/infocenter/zos/v1r12/topic/com.ibm.zos.r12.ieag200/ieag28082126.htm)
    // ---
    public partial class SMF71Header : SMFRMFHeader
    {
        private static int TRIPLET_OFFSET;
        private static int TRIPLET_LENGTH;
        public static int SectionLength;
        private uint actuallength;

        public SMF71Header(byte[] Data, SMFRMFProductSection ProductSection)
            : base(Data, ProductSection)
        {
            // The used length is TRIPLET_OFFSET plus eight bytes per triplet, so SMF71TRN = 3
            // gives 28 + 3 * 8 = 52.
            this.actuallength = (uint)(TRIPLET_OFFSET + (this.SMF71TRN * TRIPLET_LENGTH));
        }

        [Field(3.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF71FLG_new_record_format
        {
            get
            {
                byte[] by = this.data;
                if (by.Length >= 5)
                {
                    // Shifts the top bit of byte 4 down, so the result is 0 or 1 (0x80 gives 1).
                    // Data shorter than five bytes yields 0.
                    return (byte)(by[4] >> 7);
                }
                return 0;
            }
        }

        [Field(4d)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF71FLG_PRISM
        {
            get
            {
                byte[] by = this.data;
                if (by.Length >= 5)
                {
                    // Reads the lowest bit of byte 4, independent of the top bit, so a byte of
                    // 0x81 sets both flags.
                    return (byte)(by[4] & 1);
                }
                return 0;
            }
        }
        /// <summary>
        /// Runs before any instance is created or any static member is used, so SectionLength is 52
        /// before SMF71Record.Header reads it.
        /// </summary>
        static SMF71Header()
        {
            SMF71Header.SectionLength = 0x34;
            SMF71Header.TRIPLET_LENGTH = 8;
            SMF71Header.TRIPLET_OFFSET = 0x1c;
        }

    }
}
