/*
 * Reads four timer and counter pairs from fixed eight-byte slots of a byte buffer section. Each
 * timer is offered as a raw decoded number, as a Seconds double and as a NodaTime Duration, and
 * all three forms use a fixed scale of 1.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf70.subtype2
{
    public class CryptographicTimersCounters : SmfData
    {
        // field offsets
        internal static class Field
        {
            /// <summary>
            /// The slots are contiguous and eight bytes each, covering bytes 0 through 63. The 7021
            /// and 7022 met/mec pairs come first, then the crt/crc pairs.
            /// </summary>
            public static FieldInfo r7021met = new FieldInfo(0, 8);
            public static FieldInfo r7021mec = new FieldInfo(8, 8);
            public static FieldInfo r7022met = new FieldInfo(16, 8);
            public static FieldInfo r7022mec = new FieldInfo(24, 8);
            public static FieldInfo r7021crt = new FieldInfo(32, 8);
            public static FieldInfo r7021crc = new FieldInfo(40, 8);
            public static FieldInfo r7022crt = new FieldInfo(48, 8);
            public static FieldInfo r7022crc = new FieldInfo(56, 8);
        }

        private CryptographicTimersCounters(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// The scale is fixed at 1 here, while the other section passes its stored scale field.
        /// </summary>
        public NodaTime.Duration? r7021met { get { return LongFPHex_SecondsScaled(Field.r7021met, 1); } }
        /// <summary>
        /// Multiplying by 1 leaves the value unchanged, so this always equals r7021metRawValue,
        /// including when that is null.
        /// </summary>
        public double? r7021metSeconds { get { return r7021metRawValue * 1; } }
        public double? r7021metRawValue { get { return ConvertLongFPHex(Field.r7021met); } }
        public double? r7021mec { get { return ConvertLongFPHex(Field.r7021mec); } }
        
        public NodaTime.Duration? r7022met { get { return LongFPHex_SecondsScaled(Field.r7022met, 1); } }
        public double? r7022metSeconds { get { return r7022metRawValue * 1; } }
        public double? r7022metRawValue { get { return ConvertLongFPHex(Field.r7022met); } }
        public double? r7022mec { get { return ConvertLongFPHex(Field.r7022mec); } }

        public NodaTime.Duration? r7021crt { get { return LongFPHex_SecondsScaled(Field.r7021crt, 1); } }
        public double? r7021crtSeconds { get { return r7021crtRawValue * 1; } }
        public double? r7021crtRawValue { get { return ConvertLongFPHex(Field.r7021crt); } }
        public double? r7021crc { get { return ConvertLongFPHex(Field.r7021crc); } }

        public NodaTime.Duration? r7022crt { get { return LongFPHex_SecondsScaled(Field.r7022crt, 1); } }
        public double? r7022crtSeconds { get { return r7022crtRawValue * 1; } }
        public double? r7022crtRawValue { get { return ConvertLongFPHex(Field.r7022crt); } }
        public double? r7022crc { get { return ConvertLongFPHex(Field.r7022crc); } }

        /// <summary>
        /// Instances are made only through this factory, because the constructor is private.
        /// </summary>
        public static CryptographicTimersCounters create(byte[] Data, int offset, int length) { return new CryptographicTimersCounters(Data, offset, length); }
    }
}
