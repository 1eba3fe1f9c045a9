/*
 * Maps two fixed-layout sections, a 36-byte totals block and a 48-byte per-class summary, reading
 * bytes through MfData on each access. BmfTotals uses only fixed offsets, and offers two duration
 * fields in converted, Seconds and RawValue forms. StorageClassSummary begins with a 2-byte length
 * and a name of that many bytes, then four unsigned 4-byte counters at fixed offsets from 32. The
 * name area is therefore bounded by the fixed layout rather than by the length value. Both types
 * are built only through their create methods.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype1
{
    public class BmfTotals : SmfData
    {
        /// <summary>
        /// Matches the mapped layout: smf42uic at offset 34 plus 2 bytes ends at 36.
        /// </summary>
        public const uint SMF4201A_LEN = 36;
        private BmfTotals(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public uint? smf42tna
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42tna.Offset);
            }
        }
        /// <summary>
        /// Converted by Binary4_Seconds; smf42tmtSeconds derives from this property, and
        /// smf42tmtRawValue re-reads the same 4 bytes unconverted.
        /// </summary>
        public Duration? smf42tmt
        {
            get
            {
                return MfData.Binary4_Seconds(data, (int)Field.smf42tmt.Offset);
            }
        }
        public double? smf42tmtSeconds
        {
            get
            {
                return MfData.ToSeconds(smf42tmt);
            }
        }
        public uint? smf42tmtRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42tmt.Offset);
            }
        }
        public uint? smf42trt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42trt.Offset);
            }
        }
        public uint? smf42trh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42trh.Offset);
            }
        }
        public uint? smf42tdt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42tdt.Offset);
            }
        }
        public uint? smf42tdh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42tdh.Offset);
            }
        }
        public uint? smf42buf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42buf.Offset);
            }
        }
        public uint? smf42bmx
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42bmx.Offset);
            }
        }
        /// <summary>
        /// A 2-byte field converted by Binary2x100S, unlike the 4-byte durations above; its Seconds
        /// and RawValue forms follow the same pattern.
        /// </summary>
        public Duration? smf42lru
        {
            get
            {
                return MfData.Binary2x100S(data, (int)Field.smf42lru.Offset);
            }
        }
        public double? smf42lruSeconds
        {
            get
            {
                return MfData.ToSeconds(smf42lru);
            }
        }
        public int? smf42lruRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42lru.Offset);
            }
        }
        public int? smf42uic
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42uic.Offset);
            }
        }
        public static BmfTotals create(byte[] Data, int offset, int length)
        {
            return new BmfTotals(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf42tna = new FieldInfo(0, 4);
            public static FieldInfo smf42tmt = new FieldInfo(4, 4);
            public static FieldInfo smf42trt = new FieldInfo(8, 4);
            public static FieldInfo smf42trh = new FieldInfo(12, 4);
            public static FieldInfo smf42tdt = new FieldInfo(16, 4);
            public static FieldInfo smf42tdh = new FieldInfo(20, 4);
            public static FieldInfo smf42buf = new FieldInfo(24, 4);
            public static FieldInfo smf42bmx = new FieldInfo(28, 4);
            public static FieldInfo smf42lru = new FieldInfo(32, 2);
            public static FieldInfo smf42uic = new FieldInfo(34, 2);
        }
    }

    public class StorageClassSummary : SmfData
    {
        /// <summary>
        /// Matches the mapped layout: smf42sdh at 44 plus 4 bytes ends at 48.
        /// </summary>
        public const uint SMF4201B_LEN = 48;
        private StorageClassSummary(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? smf42pnl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42pnl.Offset);
            }
        }
        /// <summary>
        /// Uses smf42pnl as the byte count instead of a fixed width, and returns null unless the
        /// section holds the 2-byte prefix plus that many bytes. If smf42pnl is null, the lifted
        /// comparison is false, so the result is null. Example: smf42pnl = 8 in a 48-byte section
        /// gives 48 &gt;= 10, so 8 bytes from offset 2 are decoded.
        /// </summary>
        public string smf42pnn
        {
            get
            {
                // length of base length + length in field
                return (data.Length >= 2 + smf42pnl) ?
                    MfData.ConvertEbcdic(data, (int)Field.smf42pnn.Offset, (int)smf42pnl) : null;
            }
        }

        /// <summary>
        /// Fixed at offset 32 whatever smf42pnl holds, so the name slot spans bytes 2 to 31.
        /// </summary>
        public uint? smf42srt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42srt.Offset);
            }
        }
        public uint? smf42srh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42srh.Offset);
            }
        }
        public uint? smf42sdt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42sdt.Offset);
            }
        }
        public uint? smf42sdh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42sdh.Offset);
            }
        }

        public static StorageClassSummary create(byte[] Data, int offset, int length)
        {
            return new StorageClassSummary(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf42pnl = new FieldInfo(0, 2);
            /// <summary>
            /// Width 0 marks a field whose length is taken from smf42pnl at read time, not from
            /// Field.
            /// </summary>
            public static FieldInfo smf42pnn = new FieldInfo(2, 0);
            public static FieldInfo smf42srt = new FieldInfo(32, 4);
            public static FieldInfo smf42srh = new FieldInfo(36, 4);
            public static FieldInfo smf42sdt = new FieldInfo(40, 4);
            public static FieldInfo smf42sdh = new FieldInfo(44, 4);
        }
    }
}
