/*
 * Reads six consecutive four-byte unsigned counters at offsets 0 to 20, 24 bytes in all, each
 * decoded on demand from the SmfData buffer.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class OperatorSection:SmfData
    {
        private OperatorSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        public uint? smf30pdm
        {
            get { return MfData.ConvertUnsignedBinary4(data, 0); }
        }
        public uint? smf30prd
        {
            get { return MfData.ConvertUnsignedBinary4(data, 4); }
        }
        public uint? smf30ptm
        {
            get { return MfData.ConvertUnsignedBinary4(data, 8); }
        }
        public uint? smf30tpr
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }
        public uint? smf30mtm
        {
            get { return MfData.ConvertUnsignedBinary4(data, 16); }
        }
        public uint? smf30msr
        {
            get { return MfData.ConvertUnsignedBinary4(data, 20); }
        }
        /// <summary>
        /// The only construction path. The buffer, offset and length go unchanged to SmfData.
        /// </summary>
        public static OperatorSection create(byte[] Data, int offset, int length)
        {
            return new OperatorSection(Data, offset, length);
        }
        /// <summary>
        /// Offsets and lengths matching the getters above, so a layout change must be made in both
        /// places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30pdm = new FieldInfo(0, 4);
            public static FieldInfo smf30prd = new FieldInfo(4, 4);
            public static FieldInfo smf30ptm = new FieldInfo(8, 4);
            public static FieldInfo smf30tpr = new FieldInfo(12, 4);
            public static FieldInfo smf30mtm = new FieldInfo(16, 4);
            public static FieldInfo smf30msr = new FieldInfo(20, 4);
        }
    }
}
