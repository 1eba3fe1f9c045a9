using com.lornelor.common;

namespace com.lornelor.smf.smf73.subtype1
{
    /// <summary>
    /// Triplet C.7. One byte at offset 0, then raw bytes from offset 4. Bytes 1 to 3 are not read.
    /// </summary>
    public class ExtendedChannelPathDataSection : SmfData
    {
        private ExtendedChannelPathDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // SMF73 - Channel Path Control with Channel Path Data (subtype = 1)
        // Triplet C.7

        public int? smf73ecp { get { return ConvertUnsignedBinary1(data, 0); } }
        /// <summary>
        /// Extended Control Unit Data, 2nd gen CSS
        /// </summary>
        public byte[] smf73edt { get { return ConvertData(data, 4, 64); } }

        /// <summary>
        /// smf73edt covers offsets 4 to 67.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf73ecp = new FieldInfo(0, 1);
            public static FieldInfo smf73edt = new FieldInfo(4, 64);
        }

        /// <summary>
        /// Factory that matches the private constructor.
        /// </summary>
        public static ExtendedChannelPathDataSection create(byte[] Data, int offset, int length)
        {
            return new ExtendedChannelPathDataSection(Data, offset, length);
        }
    }
}
