/*
 * Wraps one section of a record and exposes a single unsigned 4-byte count, read from the start of
 * the section's data; callers get an instance through create and then read smf42jqp.
 */
namespace com.lornelor.smf.smf42.subtype19
{
    /// <summary>
    /// System Calculated MB above-the-line
    /// </summary>
    public class SystemCalculatedMbAboveBar : com.lornelor.common.SmfData
    {
        /// <summary>
        /// No access modifier makes this constructor private, so create is the only way in from
        /// outside.
        /// </summary>
        SystemCalculatedMbAboveBar(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// SMF2AJQP - Number of MB above the line
        /// </summary>
        public uint? smf2ajqp
        {
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 0); }
        }

        public static SystemCalculatedMbAboveBar create(byte[] Data, int offset, int length)
        {
            return new SystemCalculatedMbAboveBar(Data, offset, length);
        }

        internal static class Field
        {
            /// <summary>
            /// Offset 0 and length 4 must stay in step with the read in smf2ajqp.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf2ajqp = new common.FieldInfo(0, 4);
        }
    }
}
