using System;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Accumulated information about file access by a job
    /// </summary>
    public class FileAccess : common.SmfData
    {
        // constants

        /// <summary>
        /// 80 JOB
        /// </summary>
        public const uint SMF92FAIT = 0x80;

        private FileAccess(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// [0] Time the interval data recording began
        /// </summary>
        public NodaTime.ZonedDateTime? smf92fawt
        {
            get
            {
                // This is an eight-byte TOD value covering bytes 0 to 7. The raw accessor below
                // reads the same bytes.
                return Binary8xStckTime(data, 0);
            }
        }


        /// <summary>
        /// [0] Time the interval data recording began
        /// </summary>
        public UInt64? smf92fawtRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 0);
            }
        }


        /// <summary>
        /// [8] Type of file:
        /// </summary>
        public FileType smf92faft
        {
            get
            {
                // The raw byte at offset 8 is mapped to a FileType.
                return FileTypeExtension.asFileType(smf92faftRawValue).Value;
            }
        }

        /// <summary>
        /// [8] Type of file: (raw value)
        /// </summary>
        public Int32? smf92faftRawValue
        {
            get
            {
                return ConvertUnsignedBinary1(data, 8);
            }
        }

        /// <summary>
        /// [9] File selection mode flag
        /// </summary>
        public int? smf92fafg
        {
            get
            {
                return ConvertUnsignedBinary1(data, 9);
            }
        }


        /// <summary>
        /// [9] File selection mode flag
        /// </summary>
        public bool? smf92fait
        {
            get
            {
                // A null byte gives null. Otherwise the byte value is tested against the 0x80
                // mask.
                int? flags = smf92fafg;
                if (flags == null)
                    return null;
                else
                    return ConvertFlag(data, (long)smf92fafg, SMF92FAIT);
            }
        }

        /// <summary>
        /// [12] Number of opens for technique 1
        /// </summary>
        public uint? smf92fain
        {
            get
            {
                // Bytes 10 and 11 have no accessor. Technique 1, 3 and 2 follow in that order at
                // offsets 12, 16 and 20.
                return ConvertUnsignedBinary4(data, 12);
            }
        }

        /// <summary>
        /// [16] Number of opens for technique 3
        /// </summary>
        public uint? smf92fadn
        {
            get
            {
                return ConvertUnsignedBinary4(data, 16);
            }
        }

        /// <summary>
        /// [20] Number of opens for technique 2
        /// </summary>
        public uint? smf92fati
        {
            get
            {
                return ConvertUnsignedBinary4(data, 20);
            }
        }

        /// <summary>
        /// [24] File name (path name)
        /// </summary>
        public string smf92fapn
        {
            get
            {
                // The field is 64 EBCDIC characters at bytes 24 to 87.
                return ConvertEbcdic(data, 24, 64);
            }
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92fawt = new common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo smf92faft = new common.FieldInfo(8, 1);
            public static com.lornelor.common.FieldInfo smf92fafg = new common.FieldInfo(9, 1);
            public static com.lornelor.common.FieldInfo smf92fain = new common.FieldInfo(12, 4);
            public static com.lornelor.common.FieldInfo smf92fadn = new common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo smf92fati = new common.FieldInfo(20, 4);
            public static com.lornelor.common.FieldInfo smf92fapn = new common.FieldInfo(24, 64);
        }

        /// <summary>
        /// Create a FileAccess object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static FileAccess create(byte[] Data, int offset, int length)
        {
            return new FileAccess(Data, offset, length);
        }
    }
}
