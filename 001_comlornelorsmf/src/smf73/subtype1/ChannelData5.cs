using com.lornelor.common;

namespace com.lornelor.smf.smf73.subtype1
{
    //  This class represents for Control Unit Statistics Section Group 5
    public class ChannelData5 : SmfData
    {
        /// <summary>
        /// Instances come only from create; the slice at offset and length is handed to SmfData,
        /// and every field offset below counts from the start of that slice.
        /// </summary>
        private ChannelData5(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        //  Mean time (in milliseconds) between start of I/0 operations
        public float? smf73g5mbc
        {
            get
            {
                // The four bytes at offset 0 are read as a short hexadecimal floating-point value,
                // not as an IEEE float, so they cannot be reinterpreted with BitConverter.
                return ConvertShortFPHex(data, Field.smf73g5mbc.offset);
            }
        }

        //  Mean time (in milliseconds) connected
        public float? smf73g5mcu
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5mcu.offset);
            }
        }

        //  Mean time (in milliseconds) waiting
        public float? smf73g5mwu
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5mwu.offset);
            }
        }

        //  Mean time (in milliseconds) to re-connect the device to the channel
        public float? smf73g5mru
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5mru.offset);
            }
        }


        //  Count of I/O operations
        public int? smf73g5ioec
        {
            get
            {
                // Only one byte is read, so the count is always between 0 and 255.
                return ConvertUnsignedBinary1(data, Field.smf73g5ioec.offset);
            }
        }


        //  Sum of the times (in milliseconds) between the start of I/0 operations
        public int? smf73g5us
        {
            get
            {
                // The three bytes at offsets 17 to 19 give an unsigned value of at most
                // 16,777,215, which always fits an int.
                return ConvertUnsignedBinary3(data, Field.smf73g5us.offset);
            }
        }


        //  Total time (in milliseconds) between start of I/0 operations
        public float? smf73g5tbc
        {
            get
            {
                // The offsets skip from 20 onward because the one-byte count at 16 and the
                // three-byte sum at 17 together fill exactly one four-byte word.
                return ConvertShortFPHex(data, Field.smf73g5tbc.offset);
            }
        }

        //  Total time (in milliseconds) connected
        public float? smf73g5tuc
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5tuc.offset);
            }
        }

        //  Total time (in milliseconds) "pending".
        public float? smf73g5puc
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5puc.offset);
            }
        }

        //  Total time (in milliseconds) waiting
        public float? smf73g5twu
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5twu.offset);
            }
        }

        //  Total time (in milliseconds) "pending" waiting
        public float? smf73g5pwu
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5pwu.offset);
            }
        }

        //  Total time (in milliseconds) to re-connect the device to the channel
        public float? smf73g5tru
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5tru.offset);
            }
        }

        //  Total time (in milliseconds) for re-connect "pending"
        public float? smf73g5pru
        {
            get
            {
                return ConvertShortFPHex(data, Field.smf73g5pru.offset);
            }
        }

        /// <summary>
        /// Factory for group 5; the layout is identical to group 4, so offsets changed here must be
        /// changed there as well.
        /// </summary>
        public static ChannelData5 create(byte[] Data, int offset, int length)
        {
            return new ChannelData5(Data, offset, length);
        }

        /// <summary>
        /// The offsets run from 0 to 47, so the section needs at least 48 bytes for the last total,
        /// read at offset 44.
        /// </summary>
        internal static class Field
        {
            // Mean time (in milliseconds) between start of I/0 operations
            public static FieldInfo smf73g5mbc = new FieldInfo(0, 4);

            // Mean time (in milliseconds) channel "pending"
            public static FieldInfo smf73g5mcu = new FieldInfo(4, 4);

            // Mean time (in milliseconds) waiting
            public static FieldInfo smf73g5mwu = new FieldInfo(8, 4);

            // Mean time (in milliseconds) to re-connect the device to the channel
            public static FieldInfo smf73g5mru = new FieldInfo(12, 4);

            // Count of I/O operations
            public static FieldInfo smf73g5ioec = new FieldInfo(16, 1);

            // Sum of the times (in milliseconds) between the start of I/0 operations
            public static FieldInfo smf73g5us = new FieldInfo(17, 3);

            // Total time (in milliseconds) between start of I/0 operations
            public static FieldInfo smf73g5tbc = new FieldInfo(20, 4);

            // Total time (in milliseconds) channel "pending"
            public static FieldInfo smf73g5tuc = new FieldInfo(24, 4);

            // Total time (in milliseconds) "pending"
            public static FieldInfo smf73g5puc = new FieldInfo(28, 4);

            // Total time (in milliseconds) waiting
            public static FieldInfo smf73g5twu = new FieldInfo(32, 4);

            // Total time (in milliseconds) "pending" waiting
            public static FieldInfo smf73g5pwu = new FieldInfo(36, 4);

            // Total time (in milliseconds) to re-connect the device to the channel
            public static FieldInfo smf73g5tru = new FieldInfo(40, 4);

            // Total time (in milliseconds) for re-connect "pending"
            public static FieldInfo smf73g5pru = new FieldInfo(44, 4);
        }
    }
}
