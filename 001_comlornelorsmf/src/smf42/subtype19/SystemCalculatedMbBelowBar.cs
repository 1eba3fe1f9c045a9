/*
 * Mirrors the above-the-line class in shape: one section, one unsigned 4-byte count at offset 0,
 * reached by calling create and then reading smf2ajqp.
 */
namespace com.lornelor.smf.smf42.subtype19
{
    /// <summary>
    /// System Calculated MB below-the-line
    /// </summary>
    public class SystemCalculatedMbBelowBar : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Private by default; outside code constructs through create.
        /// </summary>
        SystemCalculatedMbBelowBar(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// SMF42JQP - Number of MB below the line
        /// </summary>
        public uint? smf42jqp
        {
            // Reads four bytes starting at offset 0, the same span that Field.smf42jqp describes.
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 0); }
        }

        public static SystemCalculatedMbBelowBar create(byte[] Data, int offset, int length)
        {
            return new SystemCalculatedMbBelowBar(Data, offset, length);
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf42jqp = new common.FieldInfo(0, 4);
        }
    }
}
