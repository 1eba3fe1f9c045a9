using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73.subtype1
{
    /// <summary>
    /// Triplet C.5. It begins with the two duration fields of C.4 at offsets 4 and 8, followed by
    /// the six C.3-style measurements shifted 8 bytes later.
    /// </summary>
    public class ExtendedChannelData5 : SmfData
    {
        private ExtendedChannelData5(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // SMF73 - Channel Path Control with Channel Path Data (subtype = 1)
        // Triplet C.5

        /// <summary>
        /// Cmulative control unit end time since measurement data has been available on devices on the virtual system
        /// </summary>
        public Duration? smf73g5ecet { get { return ShortFpHex_128_US(data, 4); } }
        /// <summary>
        /// Cmulative control unit end time since measurement data has been available on devices on the virtual system
        /// </summary>
        public double? smf73g5ecetSeconds { get { return ToSeconds(smf73g5ecet); } }
        /// <summary>
        /// Raw float form of smf73g5ecet, read from the same bytes.
        /// </summary>
        public float? smf73g5ecetRawValue { get { return ConvertShortFPHex(data, 4); } }

        /// <summary>
        /// Cumulative IFCC time since process started
        /// </summary>
        public Duration? smf73g5eioet { get { return ShortFpHex_128_US(data, 8); } }
        /// <summary>
        /// Cumulative IFCC time since process started
        /// </summary>
        public double? smf73g5eioetSeconds { get { return ToSeconds(smf73g5eioet); } }
        /// <summary>
        /// Raw float form of smf73g5eioet.
        /// </summary>
        public float? smf73g5eioetRawValue { get { return ConvertShortFPHex(data, 8); } }

        /// <summary>
        /// The same layout as ExtendedChannelData2 moved by 8 bytes: 12, 16, 20 (8 bytes), 28, 32,
        /// 36 (8 bytes).
        /// </summary>
        public float? smf73g5eoc { get { return ConvertShortFPHex(data, 12); } }
        public float? smf73g5eod { get { return ConvertShortFPHex(data, 16); } }
        public double? smf73g5eos { get { return ConvertLongFPHex(data, 20); } }
        public float? smf73g5etc { get { return ConvertShortFPHex(data, 28); } }
        public float? smf73g5etd { get { return ConvertShortFPHex(data, 32); } }
        /// <summary>
        /// The last field ends at byte 44.
        /// </summary>
        public double? smf73g5ets { get { return ConvertLongFPHex(data, 36); } }

        /// <summary>
        /// Must follow the getter offsets, including the 8-byte entries at 20 and 36.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf73g5ecet = new FieldInfo(4, 4);
            public static FieldInfo smf73g5eioet = new FieldInfo(8, 4);
            public static FieldInfo smf73g5eoc = new FieldInfo(12, 4);
            public static FieldInfo smf73g5eod = new FieldInfo(16, 4);
            public static FieldInfo smf73g5eos = new FieldInfo(20, 8);
            public static FieldInfo smf73g5etc = new FieldInfo(28, 4);
            public static FieldInfo smf73g5etd = new FieldInfo(32, 4);
            public static FieldInfo smf73g5ets = new FieldInfo(36, 8);
        }

        /// <summary>
        /// Factory that matches the private constructor.
        /// </summary>
        public static ExtendedChannelData5 create(byte[] Data, int offset, int length)
        {
            return new ExtendedChannelData5(Data, offset, length);
        }
    }
}
