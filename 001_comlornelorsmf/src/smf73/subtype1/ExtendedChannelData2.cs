/*
 * Decodes one section of a record from a byte slice: four-byte values at offsets 4, 8, 20 and 24
 * become short hex floats, and eight-byte values at 12 and 28 become long ones. Bytes 0 to 3 are
 * never read. Instances come only from create, since the constructor is private.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73.subtype1
{
    public class ExtendedChannelData2 : SmfData
    {
        private ExtendedChannelData2(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // SMF73 - Channel Path Control with Channel Path Data (subtype = 1)
        // Triplet C.3

        public float? smf73eoc { get { return ConvertShortFPHex(data, 4); } }
        public float? smf73eod { get { return ConvertShortFPHex(data, 8); } }
        public double? smf73eos { get { return ConvertLongFPHex(data, 12); } }
        public float? smf73etc { get { return ConvertShortFPHex(data, 20); } }
        public float? smf73etd { get { return ConvertShortFPHex(data, 24); } }
        public double? smf73ets { get { return ConvertLongFPHex(data, 28); } }

        /// <summary>
        /// Each entry holds the offset and byte length that a getter above reads, so change both
        /// together.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf73eoc = new FieldInfo(4, 4);
            public static FieldInfo smf73eod = new FieldInfo(8, 4);
            public static FieldInfo smf73eos = new FieldInfo(12, 8);
            public static FieldInfo smf73etc = new FieldInfo(20, 4);
            public static FieldInfo smf73etd = new FieldInfo(24, 4);
            public static FieldInfo smf73ets = new FieldInfo(28, 8);
        }

        /// <summary>
        /// Passes offset and length to the base class unchanged.
        /// </summary>
        public static ExtendedChannelData2 create(byte[] Data, int offset, int length)
        {
            return new ExtendedChannelData2(Data, offset, length);
        }
    }
}
