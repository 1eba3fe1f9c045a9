/*
 * Reads one fixed block of per-pool statistics: an 8-byte EBCDIC name, then counts and timings at
 * fixed offsets, decoded on demand from data with nothing cached. Most timings follow a 4-byte
 * count, so each count and interval pair takes 12 bytes. Each timing is offered three ways: as a
 * NodaTime Duration, as seconds derived from that Duration, and as the raw signed 8-byte number.
 * Objects are built through create, since the constructor is private.
 */
using com.lornelor.common;
using System;
using static com.lornelor.common.MfData;
using static com.lornelor.smf.cics.statistics.EnqueuePoolStatistics.Field;

namespace com.lornelor.smf.cics.statistics
{
    public class EnqueuePoolStatistics : SmfData
    {
        /// <summary>
        /// Equals the end of the last field, nqgtwpto, at 100 + 4.
        /// </summary>
        public const uint NQGBLEN = 104;

        private EnqueuePoolStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public string nqgpool => ConvertEbcdic(data, 0, 8);
        public UInt32? nqgtnqsi => ConvertUnsignedBinary4(data, 8);
        public UInt32? nqgtnqsw => ConvertUnsignedBinary4(data, 12);
        /// <summary>
        /// Pairs with nqgtnqsw: that count ends at 16, where this 8-byte interval starts and runs
        /// through 23.
        /// </summary>
        public NodaTime.Duration? nqgtnqwt => Binary8StckInterval(data, 16);
        /// <summary>
        /// Computed from nqgtnqwt, not from the bytes, so its value follows whatever that Duration
        /// property yields.
        /// </summary>
        public double? nqgtnqwtSeconds => ToSeconds(nqgtnqwt);
        /// <summary>
        /// Reads the same eight bytes at 16 as a signed integer, without the interval conversion.
        /// </summary>
        public Int64? nqgtnqwtRawValue => ConvertSignedBinary8(data, 16);

        /// <summary>
        /// Next pair: the interval starts at 24 + 4 = 28, and the following pair begins at 28 + 8 =
        /// 36. The same 12-byte stride continues until 84.
        /// </summary>
        public UInt32? nqgcnqsw => ConvertUnsignedBinary4(data, 24);
        public NodaTime.Duration? nqgcnqwt => Binary8StckInterval(data, 28);
        public double? nqgcnqwtSeconds => ToSeconds(nqgcnqwt);
        public Int64? nqgcnqwtRawValue => ConvertSignedBinary8(data, 28);

        public UInt32? nqggnqsw => ConvertUnsignedBinary4(data, 36);
        public NodaTime.Duration? nqggnqwt => Binary8StckInterval(data, 40);
        public double? nqggnqwtSeconds => ToSeconds(nqggnqwt);
        public Int64? nqggnqwtRawValue => ConvertSignedBinary8(data, 40);

        public UInt32? nqgsnqsw => ConvertUnsignedBinary4(data, 48);
        public NodaTime.Duration? nqgsnqwt => Binary8StckInterval(data, 52);
        public double? nqgsnqwtSeconds => ToSeconds(nqgsnqwt);
        public Int64? nqgsnqwtRawValue => ConvertSignedBinary8(data, 52);

        public UInt32? nqgtnqsr => ConvertUnsignedBinary4(data, 60);
        public NodaTime.Duration? nqgtnqrt => Binary8StckInterval(data, 64);
        public double? nqgtnqrtSeconds => ToSeconds(nqgtnqrt);
        public Int64? nqgtnqrtRawValue => ConvertSignedBinary8(data, 64);

        public UInt32? nqgcnqsr => ConvertUnsignedBinary4(data, 72);
        public NodaTime.Duration? nqgcnqrt => Binary8StckInterval(data, 76);
        public double? nqgcnqrtSeconds => ToSeconds(nqgcnqrt);
        public Int64? nqgcnqrtRawValue => ConvertSignedBinary8(data, 76);

        /// <summary>
        /// From 84 on, plain 4-byte counters follow each other with no interval between them.
        /// </summary>
        public UInt32? nqgtirjb => ConvertUnsignedBinary4(data, 84);
        public UInt32? nqgtirjr => ConvertUnsignedBinary4(data, 88);

        public UInt32? nqgtwrjr => ConvertUnsignedBinary4(data, 92);
        public UInt32? nqgtwpop => ConvertUnsignedBinary4(data, 96);
        public UInt32? nqgtwpto => ConvertUnsignedBinary4(data, 100);

        public static EnqueuePoolStatistics create(byte[] Data, int offset, int length)
        {
            return new EnqueuePoolStatistics(Data, offset, length);
        }

        /// <summary>
        /// Mirrors the offsets and lengths used by the properties above, and both need the same
        /// edit when the layout changes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo nqgpool = new FieldInfo(0, 8);
            public static FieldInfo nqgtnqsi = new FieldInfo(8, 4);
            public static FieldInfo nqgtnqsw = new FieldInfo(12, 4);
            public static FieldInfo nqgtnqwt = new FieldInfo(16, 8);

            public static FieldInfo nqgcnqsw = new FieldInfo(24, 4);
            public static FieldInfo nqgcnqwt = new FieldInfo(28, 8);

            public static FieldInfo nqggnqsw = new FieldInfo(36, 4);
            public static FieldInfo nqggnqwt = new FieldInfo(40, 8);

            public static FieldInfo nqgsnqsw = new FieldInfo(48, 4);
            public static FieldInfo nqgsnqwt = new FieldInfo(52, 8);

            public static FieldInfo nqgtnqsr = new FieldInfo(60, 4);
            public static FieldInfo nqgtnqrt = new FieldInfo(64, 8);
            
            public static FieldInfo nqgcnqsr = new FieldInfo(72, 4);
            public static FieldInfo nqgcnqrt = new FieldInfo(76, 8);

            public static FieldInfo nqgtirjb = new FieldInfo(84, 4);
            public static FieldInfo nqgtirjr = new FieldInfo(88, 4);

            public static FieldInfo nqgtwrjr = new FieldInfo(92, 4);
            public static FieldInfo nqgtwpop = new FieldInfo(96, 4);
            public static FieldInfo nqgtwpto = new FieldInfo(100, 4);
        }
    }
}
