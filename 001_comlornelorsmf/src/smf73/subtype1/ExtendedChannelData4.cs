using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73.subtype1
{
    /// <summary>
    /// Extended channel data at triplet C.4. As in C.3, reading starts at offset 4.
    /// </summary>
    public class ExtendedChannelData4 : SmfData
    {
        private ExtendedChannelData4(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // SMF73 - Channel Path Control with Channel Path Data (subtype = 1)
        // Triplet C.4

        /// <summary>
        /// Cmulative control unit end time since measurement data has been available on devices on the virtual system
        /// </summary>
        public Duration? smf73g4ecet { get { return ShortFpHex_128_US(data, 4); } }
        /// <summary>
        /// Cmulative control unit end time since measurement data has been available on devices on the virtual system
        /// </summary>
        public double? smf73g4ecetSeconds { get { return ToSeconds(smf73g4ecet); } }
        /// <summary>
        /// The same four bytes as smf73g4ecet, read as the plain float before it is turned into a
        /// Duration.
        /// </summary>
        public float? smf73g4ecetRawValue { get { return ConvertShortFPHex(data, 4); } }

        /// <summary>
        /// Cumulative IFCC time since process started
        /// </summary>
        public Duration? smf73g4eioet { get { return ShortFpHex_128_US(data, 8); } }
        /// <summary>
        /// Cumulative IFCC time since process started
        /// </summary>
        public double? smf73g4eioetSeconds { get { return ToSeconds(smf73g4eioet); } }
        /// <summary>
        /// Raw float form of smf73g4eioet at offset 8.
        /// </summary>
        public float? smf73g4eioetRawValue { get { return ConvertShortFPHex(data, 8); } }

        /// <summary>
        /// Two four-byte fields. The section is read up to byte 12.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf73g4ecet = new FieldInfo(4, 4);
            public static FieldInfo smf73g4eioet = new FieldInfo(8, 4);
        }

        /// <summary>
        /// Factory that matches the private constructor.
        /// </summary>
        public static ExtendedChannelData4 create(byte[] Data, int offset, int length)
        {
            return new ExtendedChannelData4(Data, offset, length);
        }
    }
}
