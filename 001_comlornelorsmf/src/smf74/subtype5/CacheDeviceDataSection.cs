/*
 * Exposes one fixed-layout binary section of an SMF type 74 subtype 5 record as typed, nullable
 * properties, read from the byte array given to the base SmfData constructor. Each getter looks up
 * its byte position and length in the nested Field table. It then passes them to a base-class
 * converter for character, unsigned binary, bit range or floating-point data. Flag properties
 * build on their containing byte properties, applying one of the mask constants and yielding null
 * whenever that byte property is null. Nothing is cached, so every property read decodes the
 * underlying bytes again.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype5
{
    /// <summary>
    /// Holds no state of its own; every value comes from the inherited data buffer, so the layout
    /// in Field must match the bytes passed to create.
    /// </summary>
    public class CacheDeviceDataSection : SmfData
    {
        /// <summary>
        /// Bit masks applied to single one-byte fields; equal values such as 128 recur because each
        /// mask belongs to a different byte. Multi-bit masks like 112 (0b01110000) cover three
        /// adjacent bits rather than one flag.
        /// </summary>
        public const uint R745DEV4 = 0b10000000; // 128
        public const uint R745DNAV = 0b10000000; // 128
        public const uint R745DPDF = 0b01110000; // 112
        public const uint R745DFRM = 0b00001111; // 15
        public const uint R745DSDV = 0b11000000; // 192
        public const uint R745DSFW = 0b00110000; // 48
        public const uint R745DSPD = 0b00001000; // 8
        public const uint R745DSSD = 0b00000100; // 4
        public const uint R745DSDP = 0b00000011; // 3
        public const uint R745DSDF = 0b10000000; // 128
        public const uint R745DSPN = 0b01000000; // 64
        public const uint R745DSOD = 0b00111111; // 63
        public const uint R745DCOL = 0b11000000; // 192
        public const uint R745DEFN = 0b00100000; // 32
        public const uint R745DBDP = 0b00010000; // 16
        public const uint R745DVST = 0b00001100; // 12
        public const uint R745DPDT = 0b00000011; // 3


        /// <summary>
        /// Private, so code outside this class builds instances through create; the arguments go
        /// straight to SmfData unchanged.
        /// </summary>
        CacheDeviceDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Six EBCDIC characters starting at byte 0 of the section.
        /// </summary>
        public string r745dvol { get { return ConvertEbcdic(data, Field.r745dvol); } }

        public int? r745dfl4 { get { return ConvertUnsignedBinary1(data, Field.r745dfl4); } }
        /// <summary>
        /// Null propagates here: when the byte at offset 6 yields no value, the flag is null rather
        /// than false; otherwise that byte and the 128 mask are handed to ConvertFlag.
        /// </summary>
        public bool? r745dev4 { get { return r745dfl4.HasValue ? ConvertFlag(data, r745dfl4.Value, R745DEV4) : (bool?)null; } }

        /// <summary>
        /// Shares offset 6 with r745dfl4 and reads a bit range from it through ConvertUnsignedBits
        /// with the arguments 2 and 2, instead of reading the whole byte.
        /// </summary>
        public int? r745dscs { get { return ConvertUnsignedBits(data, Field.r745dscs, 2, 2); } }

        public string r745dcid { get { return ConvertEbcdic(data, Field.r745dcid); } }

        public string r745dccu { get { return ConvertEbcdic(data, Field.r745dccu);} }
        public int? r745dunt { get { return ConvertUnsignedBinary3(data, Field.r745dunt); } }
        public int? r745devn { get { return ConvertUnsignedBinary2(data, Field.r745devn); } }

        public int? r745dflg { get { return ConvertUnsignedBinary1(data, Field.r745dflg); } }
        public bool? r745dnav { get { return r745dflg.HasValue ? ConvertFlag(data, r745dflg.Value, R745DNAV) : (bool?)null; } }

        public int? r745dvid { get { return ConvertUnsignedBinary1(data, Field.r745dvid); } }


        public int? r745dvs1 { get { return ConvertUnsignedBinary1(data, Field.r745dvs1); } }
        /// <summary>
        /// Two flags come from the one byte at offset 18: a byte value of 12 (0b00001100) has both
        /// the 8 bit and the 4 bit set, matching both masks.
        /// </summary>
        public bool? r745dspd { get { return r745dvs1.HasValue ? ConvertFlag(data, r745dvs1.Value, R745DSPD) : (bool?)null; } }
        public bool? r745dssd { get { return r745dvs1.HasValue ? ConvertFlag(data, r745dvs1.Value, R745DSSD) : (bool?)null; } }

        public int? r745dvs2 { get { return ConvertUnsignedBinary1(data, Field.r745dvs2); } }
        public bool? r745dsdf { get { return r745dvs2.HasValue ? ConvertFlag(data, r745dvs2.Value, R745DSDF) : (bool?)null; } }
        public bool? r745dspn { get { return r745dvs2.HasValue ? ConvertFlag(data, r745dvs2.Value, R745DSPN) : (bool?)null; } }


        /// <summary>
        /// Run of 4-byte floating-point fields at offsets 20 through 100, each decoded on its own
        /// by ConvertShortFPHex; changing one offset in Field does not shift the others.
        /// </summary>
        public float? r745drcr { get { return ConvertShortFPHex(data, Field.r745drcr); } }
        public float? r745dcrh { get { return ConvertShortFPHex(data, Field.r745dcrh); } }
        public float? r745dwrc { get { return ConvertShortFPHex(data, Field.r745dwrc); } }
        public float? r745dwch { get { return ConvertShortFPHex(data, Field.r745dwch); } }
        public float? r745drsr { get { return ConvertShortFPHex(data, Field.r745drsr); } }
        public float? r745drsh { get { return ConvertShortFPHex(data, Field.r745drsh); } }
        public float? r745dwsr { get { return ConvertShortFPHex(data, Field.r745dwsr); } }
        public float? r745dwsh { get { return ConvertShortFPHex(data, Field.r745dwsh); } }
        public float? r745drnr { get { return ConvertShortFPHex(data, Field.r745drnr); } }
        public float? r745dnrh { get { return ConvertShortFPHex(data, Field.r745dnrh); } }
        public float? r745dwnr { get { return ConvertShortFPHex(data, Field.r745dwnr); } }
        public float? r745dwnh { get { return ConvertShortFPHex(data, Field.r745dwnh); } }

        public float? r745dicl { get { return ConvertShortFPHex(data, Field.r745dicl); } }

        public float? r745dbcr { get { return ConvertShortFPHex(data, Field.r745dbcr); } }
        public float? r745dtc { get { return ConvertShortFPHex(data, Field.r745dtc); } }
        public float? r745dntd { get { return ConvertShortFPHex(data, Field.r745dntd); } }
        public float? r745dctd { get { return ConvertShortFPHex(data, Field.r745dctd); } }
        public float? r745dfwb { get { return ConvertShortFPHex(data, Field.r745dfwb); } }
        public float? r745dfwc { get { return ConvertShortFPHex(data, Field.r745dfwc); } }
        public float? r745dfws { get { return ConvertShortFPHex(data, Field.r745dfws); } }
        public float? r745dcrm { get { return ConvertShortFPHex(data, Field.r745dcrm); } }

        public int? r745dsg2 { get { return ConvertUnsignedBinary1(data, Field.r745dsg2); } }
        /// <summary>
        /// Both flags test the byte at offset 104, with masks 32 and 16.
        /// </summary>
        public bool? r745defn { get { return r745dsg2.HasValue ? ConvertFlag(data, r745dsg2.Value, R745DEFN) : (bool?)null; } }
        public bool? r745dbdp { get { return r745dsg2.HasValue ? ConvertFlag(data, r745dsg2.Value, R745DBDP) : (bool?)null; } }

        public int? r745incr { get { return ConvertUnsignedBinary1(data, Field.r745incr); } }
        public int? r745dsid { get { return ConvertUnsignedBinary2(data, Field.r745dsid); } }
        public float? r745dcwp { get { return ConvertShortFPHex(data, Field.r745dcwp); } }
        public float? r745dkdw { get { return ConvertShortFPHex(data, Field.r745dkdw); } }
        public float? r745dkdh { get { return ConvertShortFPHex(data, Field.r745dkdh); } }
        public float? r745dfwr { get { return ConvertShortFPHex(data, Field.r745dfwr); } }
        public float? r745bytr { get { return ConvertShortFPHex(data, Field.r745bytr); } }
        public float? r745bytw { get { return ConvertShortFPHex(data, Field.r745bytw); } }
        /// <summary>
        /// Three views of the same 4-byte field at offset 132: a Duration from ShortFpHex_16_MS,
        /// its seconds through ToSeconds, and the float from ConvertShortFPHex. Each of the three
        /// rereads the bytes.
        /// </summary>
        public Duration? r745rtir { get { return ShortFpHex_16_MS(data,Field.r745rtir); } }
        public double? r745rtirSeconds { get { return ToSeconds(this.r745rtir); } }
        public float? r745rtirRawValue { get { return ConvertShortFPHex(data, Field.r745rtir); } }
        /// <summary>
        /// Same three-way pattern for the field at offset 136, the last entry in the layout, which
        /// ends at byte 140.
        /// </summary>
        public Duration? r745rtiw { get { return ShortFpHex_16_MS(data, Field.r745rtiw); } }
        public double? r745rtiwSeconds { get { return ToSeconds(this.r745rtiw); } }
        public float? r745rtiwRawValue { get { return ConvertShortFPHex(data, Field.r745rtiw); } }

        /// <summary>
        /// Public factory and the only route for callers outside the class; it adds no checks, so
        /// offset and length are passed on as given.
        /// </summary>
        public static CacheDeviceDataSection create(byte[] Data, int offset, int length)
        {
            return new CacheDeviceDataSection(Data, offset, length);
        }

        /// <summary>
        /// Layout table: each FieldInfo pairs a byte offset with a byte count, as the 4-byte
        /// entries stepping by 4 show. These static fields are shared by every instance, so
        /// assigning a new FieldInfo to one changes decoding for all sections.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r745dvol = new FieldInfo(0, 6);
            public static FieldInfo r745dfl4 = new FieldInfo(6, 1);
            /// <summary>
            /// Same offset as r745dfl4; the bit range is given in the r745dscs getter, not in this
            /// entry.
            /// </summary>
            public static FieldInfo r745dscs = new FieldInfo(6, 0);
            public static FieldInfo r745dcid = new FieldInfo(7, 1);
            public static FieldInfo r745dccu = new FieldInfo(7, 1);
            public static FieldInfo r745dunt = new FieldInfo(8, 3);
            /// <summary>
            /// Starts at 12, so bytes 11, 14 and 15 belong to no entry: r745dunt covers 8 to 10 and
            /// r745devn covers 12 to 13.
            /// </summary>
            public static FieldInfo r745devn = new FieldInfo(12, 2);
            public static FieldInfo r745dflg = new FieldInfo(16, 1);
            public static FieldInfo r745dvid = new FieldInfo(17, 1);
            public static FieldInfo r745dvs1 = new FieldInfo(18, 1);
            public static FieldInfo r745dvs2 = new FieldInfo(19, 1);
            public static FieldInfo r745drcr = new FieldInfo(20, 4);
            public static FieldInfo r745dcrh = new FieldInfo(24, 4);
            public static FieldInfo r745dwrc = new FieldInfo(28, 4);
            public static FieldInfo r745dwch = new FieldInfo(32, 4);
            public static FieldInfo r745drsr = new FieldInfo(36, 4);
            public static FieldInfo r745drsh = new FieldInfo(40, 4);
            public static FieldInfo r745dwsr = new FieldInfo(44, 4);
            public static FieldInfo r745dwsh = new FieldInfo(48, 4);
            public static FieldInfo r745drnr = new FieldInfo(52, 4);
            public static FieldInfo r745dnrh = new FieldInfo(56, 4);
            public static FieldInfo r745dwnr = new FieldInfo(60, 4);
            public static FieldInfo r745dwnh = new FieldInfo(64, 4);
            public static FieldInfo r745dicl = new FieldInfo(68, 4);
            public static FieldInfo r745dbcr = new FieldInfo(72, 4);
            public static FieldInfo r745dtc = new FieldInfo(76, 4);
            public static FieldInfo r745dntd = new FieldInfo(80, 4);
            public static FieldInfo r745dctd = new FieldInfo(84, 4);
            public static FieldInfo r745dfwb = new FieldInfo(88, 4);
            public static FieldInfo r745dfwc = new FieldInfo(92, 4);
            public static FieldInfo r745dfws = new FieldInfo(96, 4);
            public static FieldInfo r745dcrm = new FieldInfo(100, 4);
            /// <summary>
            /// After the float run ends at byte 103, one-byte and two-byte fields fill 104 to 107
            /// before 4-byte floats resume at 108.
            /// </summary>
            public static FieldInfo r745dsg2 = new FieldInfo(104, 1);
            public static FieldInfo r745incr = new FieldInfo(105, 1);
            public static FieldInfo r745dsid = new FieldInfo(106, 2);
            public static FieldInfo r745dcwp = new FieldInfo(108, 4);
            public static FieldInfo r745dkdw = new FieldInfo(112, 4);
            public static FieldInfo r745dkdh = new FieldInfo(116,4);
            public static FieldInfo r745dfwr = new FieldInfo(120,4);
            public static FieldInfo r745bytr = new FieldInfo(124,4);
            public static FieldInfo r745bytw = new FieldInfo(128,4);
            public static FieldInfo r745rtir = new FieldInfo(132, 4);
            public static FieldInfo r745rtiw = new FieldInfo( 136, 4);
        }
    }
}
