/*
 * Maps a 64-byte statistics section, with Field holding each offset and width. The section holds
 * an 8-byte EBCDIC name, eight unsigned 4-byte counters, an 8-byte timestamp and four more 4-byte
 * values. Getters keep no state of their own: every access re-reads bytes from data through MfData
 * helpers, so each value reflects the current buffer. Several fields come in groups of three: a
 * converted form, a Seconds form built on the converted one, and a RawValue form that returns the
 * unconverted integer from the same offset. Instances are built only through create, because the
 * constructor is private.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf41
{
    public class VlfStatisticsDataSection : SmfData
    {
        private VlfStatisticsDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Decoded with the fixed 8-byte width from Field, not with a length read from the record.
        /// </summary>
        public string smf41cls
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf41cls.Offset, (int)Field.smf41cls.Length);
            }
        }
        /// <summary>
        /// First of eight unsigned 4-byte counters laid out back to back from offset 8 to 39.
        /// </summary>
        public uint? smf41mvt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41mvt.Offset);
            }
        }
        public uint? smf41usd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41usd.Offset);
            }
        }
        public uint? smf41src
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41src.Offset);
            }
        }
        public uint? smf41fnd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41fnd.Offset);
            }
        }
        public uint? smf41add
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41add.Offset);
            }
        }
        public uint? smf41del
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41del.Offset);
            }
        }
        public uint? smf41trm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41trm.Offset);
            }
        }
        public uint? smf41lrg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41lrg.Offset);
            }
        }
        /// <summary>
        /// Converted by Binary8xStckTime from the 8 bytes at offset 40; smf41timRawValue reads
        /// those same bytes as an unsigned 64-bit integer for callers that need the unconverted
        /// value.
        /// </summary>
        public ZonedDateTime? smf41tim
        {
            get
            {
                return MfData.Binary8xStckTime(data, (int)Field.smf41tim.Offset);
            }
        }
        public ulong? smf41timRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, (int)Field.smf41tim.Offset);
            }
        }
        /// <summary>
        /// Interpreted by Binary4_Seconds from the 4-byte value at offset 48; smf41yag and smf41mag
        /// below follow the same pattern at 52 and 56.
        /// </summary>
        public Duration? smf41aag
        {
            get
            {
                return MfData.Binary4_Seconds(data, (int)Field.smf41aag.Offset);
            }
        }
        /// <summary>
        /// Calls smf41aag rather than reading bytes directly, so it shares that property's bytes
        /// and conversion, and the bytes are read again on each access.
        /// </summary>
        public double? smf41aagSeconds
        {
            get
            {
                return MfData.ToSeconds(smf41aag);
            }
        }
        public uint? smf41aagRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41aag.Offset);
            }
        }
        public Duration? smf41yag
        {
            get
            {
                return MfData.Binary4_Seconds(data, (int)Field.smf41yag.Offset);
            }
        }
        public double? smf41yagSeconds
        {
            get
            {
                return MfData.ToSeconds(smf41yag);
            }
        }
        public uint? smf41yagRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41yag.Offset);
            }
        }
        public Duration? smf41mag
        {
            get
            {
                return MfData.Binary4_Seconds(data, (int)Field.smf41mag.Offset);
            }
        }
        public double? smf41magSeconds
        {
            get
            {
                return MfData.ToSeconds(smf41mag);
            }
        }
        public uint? smf41magRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41mag.Offset);
            }
        }
        public uint? smf41cag
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41cag.Offset);
            }
        }
        public static VlfStatisticsDataSection create(byte[] Data, int offset, int length)
        {
            return new VlfStatisticsDataSection(Data, offset, length);
        }
        /// <summary>
        /// Offsets run contiguously with no gaps. For example, smf41tim starts at 40, right after
        /// eight 4-byte counters from 8 (8 + 8×4 = 40), and smf41cag ends at 60 + 4 = 64.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf41cls = new FieldInfo(0, 8);
            public static FieldInfo smf41mvt = new FieldInfo(8, 4);
            public static FieldInfo smf41usd = new FieldInfo(12, 4);
            public static FieldInfo smf41src = new FieldInfo(16, 4);
            public static FieldInfo smf41fnd = new FieldInfo(20, 4);
            public static FieldInfo smf41add = new FieldInfo(24, 4);
            public static FieldInfo smf41del = new FieldInfo(28, 4);
            public static FieldInfo smf41trm = new FieldInfo(32, 4);
            public static FieldInfo smf41lrg = new FieldInfo(36, 4);
            public static FieldInfo smf41tim = new FieldInfo(40, 8);
            public static FieldInfo smf41aag = new FieldInfo(48, 4);
            public static FieldInfo smf41yag = new FieldInfo(52, 4);
            public static FieldInfo smf41mag = new FieldInfo(56, 4);
            public static FieldInfo smf41cag = new FieldInfo(60, 4);
        }
    }
}
