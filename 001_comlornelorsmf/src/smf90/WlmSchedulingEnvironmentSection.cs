namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Scheduling environment section of type 90 subtype 32 record
    /// </summary>
    public class WlmSchedulingEnvironmentSection: com.lornelor.common.SmfData
    {
        private WlmSchedulingEnvironmentSection(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// [0] Length of this section
        /// </summary>
        public int? smf9032s
        {
            get
            {
                // This is the section length in bytes, read as a signed four-byte value.
                return ConvertSignedBinary4(data, 0);
            }
        }

        /// <summary>
        /// [4] Number of scheduling environments
        /// </summary>
        public int? smf9032n
        {
            get
            {
                // This count of names is read as a signed four-byte value.
                return ConvertSignedBinary4(data, 4);
            }
        }

        /// <summary>
        /// [8] Relative offset, in bytes, to the first scheduling environment entry
        /// </summary>
        public long? smf9032i
        {
            get
            {
                // The eight-byte relative offset is read as a signed value.
                return ConvertSignedBinary8(data, 8);
            }
        }

        /// <summary>
        /// [16] Scheduling environment names (8 bytes each)
        /// </summary>
        public byte[] smf9032a
        {
            get
            {
                // This reads from offset 16 with length 1, as the Field table records. Each name
                // is 8 bytes, so 3 names span bytes 16 to 39.
                return ConvertData(data, 16, 1);
            }
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf9032s = new common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo smf9032n = new common.FieldInfo(4, 4);
            public static com.lornelor.common.FieldInfo smf9032i = new common.FieldInfo(8, 8);
            public static com.lornelor.common.FieldInfo smf9032a = new common.FieldInfo(16, 1);
        }

        /// <summary>
        /// Create a WlmSchedulingEnvironmentSection object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static WlmSchedulingEnvironmentSection create(byte[] Data, int offset, int length)
        {
            return new WlmSchedulingEnvironmentSection(Data, offset, length);
        }
    }
}
