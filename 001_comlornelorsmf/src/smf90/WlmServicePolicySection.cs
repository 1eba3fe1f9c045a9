namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Service policy section of type 90 subtype 24 record
    /// </summary>
    public class WlmServicePolicySection: com.lornelor.common.SmfData
    {
        private WlmServicePolicySection(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// [0] Length of the policy data
        /// </summary>
        public int? smf9024s
        {
            get
            {
                // This is the policy data length in bytes, read as a signed four-byte value.
                return ConvertSignedBinary4(data, 0);
            }
        }

        /// <summary>
        /// [4] The number of service policy names that follow
        /// </summary>
        public int? smf9024n
        {
            get
            {
                // This count of names is read as a signed four-byte value.
                return ConvertSignedBinary4(data, 4);
            }
        }

        /// <summary>
        /// [8] Relative offset, in bytes, to the first policy
        /// </summary>
        public long? smf9024i
        {
            get
            {
                // The eight-byte relative offset is read as a signed value.
                return ConvertSignedBinary8(data, 8);
            }
        }

        /// <summary>
        /// [16] Service policy names (8 bytes each)
        /// </summary>
        public byte[] smf9024a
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
            public static com.lornelor.common.FieldInfo smf9024s = new common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo smf9024n = new common.FieldInfo(4, 4);
            public static com.lornelor.common.FieldInfo smf9024i = new common.FieldInfo(8, 8);
            public static com.lornelor.common.FieldInfo smf9024a = new common.FieldInfo(16, 1);
        }

        /// <summary>
        /// Create a WlmServicePolicySection object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static WlmServicePolicySection create(byte[] Data, int offset, int length)
        {
            return new WlmServicePolicySection(Data, offset, length);
        }
    }
}
