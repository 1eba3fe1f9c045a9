/*
 * Reads a fixed 32-byte section made of a timestamp, four 4-byte unsigned values and one trailing
 * 8-byte unsigned value. The fields are decoded from the section's bytes on each access, and
 * instances come from the static create method.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;
    using NodaTime;
    using System.Numerics;
    
    public class MMap : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf92mto = new FieldInfo(00, 08);
            public static FieldInfo smf92msz = new FieldInfo(08, 04);
            public static FieldInfo smf92mtk = new FieldInfo(12, 04);
            public static FieldInfo smf92min = new FieldInfo(16, 04);
            public static FieldInfo smf92mmdn = new FieldInfo(20, 04);
            public static FieldInfo smf92mlsz = new FieldInfo(24, 08);
        }

        private MMap(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Decodes the 8 bytes at 0 as a timestamp, using a literal offset that matches
        /// Field.smf92mto. smf92mtoRawValue returns the same bytes as an undecoded ulong.
        /// </summary>
        public ZonedDateTime? smf92mto { get { return data.Binary8xStckTime(0); } }
        public ulong? smf92mtoRawValue { get { return data.ConvertUnsignedBinary8(0); } }
        public uint? smf92msz { get { return data.ConvertUnsignedBinary4(Field.smf92msz); } }
        public uint? smf92mtk { get { return data.ConvertUnsignedBinary4(Field.smf92mtk); } }
        public uint? smf92min { get { return data.ConvertUnsignedBinary4(Field.smf92min); } }
        public uint? smf92mmdn { get { return data.ConvertUnsignedBinary4(Field.smf92mmdn); } }
        /// <summary>
        /// The last field covers bytes 24 to 31, so the section must be at least 32 bytes long.
        /// </summary>
        public ulong? smf92mlsz { get { return data.ConvertUnsignedBinary8(Field.smf92mlsz); } }

        public static MMap create(byte[] Data, int offset, int length)
        {
            return new MMap(Data, offset, length);
        }
    }
}
