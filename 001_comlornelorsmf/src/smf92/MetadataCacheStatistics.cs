/*
 * Reads a metadata cache statistics section: a 16-byte timestamp, five 8-byte unsigned counters,
 * and a 4-byte unsigned value at 56. Each property decodes its bytes on access, with no caching,
 * and instances are built only through the static create method.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;
    using NodaTime;
    using System.Numerics;
    
    public class MetadataCacheStatistics : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf92mct = new FieldInfo(00, 16);
            public static FieldInfo smf92mcb = new FieldInfo(16, 8);
            public static FieldInfo smf92mclk = new FieldInfo(24, 8);
            public static FieldInfo smf92mcht = new FieldInfo(32, 8);
            public static FieldInfo smf92mcwp = new FieldInfo(40, 8);
            public static FieldInfo smf92mcpw = new FieldInfo(48, 8);
            /// <summary>
            /// Only 4 bytes are mapped here, so bytes 60 to 63 are never read. Widening this field
            /// means changing both this length and the converter its getter calls.
            /// </summary>
            public static FieldInfo smf92mcbs = new FieldInfo(56, 4);
        }

        private MetadataCacheStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Timestamp decoded from the 16 bytes at 0. smf92mctRawValue exposes the same bytes as an
        /// unsigned BigInteger.
        /// </summary>
        public ZonedDateTime? smf92mct { get { return data.Binary16StckeTime(00); } }
        public BigInteger? smf92mctRawValue { get { return data.ConvertUnsignedBigInteger(00, 16); } }
        public ulong? smf92mcb { get { return data.ConvertUnsignedBinary8(Field.smf92mcb); } }
        public ulong? smf92mclk { get { return data.ConvertUnsignedBinary8(Field.smf92mclk); } }
        public ulong? smf92mcht { get { return data.ConvertUnsignedBinary8(Field.smf92mcht); } }
        public ulong? smf92mcwp { get { return data.ConvertUnsignedBinary8(Field.smf92mcwp); } }
        public ulong? smf92mcpw { get { return data.ConvertUnsignedBinary8(Field.smf92mcpw); } }
        // Note: smf92mcbs field documentation says this field is 8 bytes, MVS Extended Addressibility Guide, GC28-1807-00 p 427
        //       but z/OS MVS System Management Facilities, SA23-1376-20 p 540 says this field is 4 bytes
        public uint? smf92mcbs { get { return data.ConvertUnsignedBinary4(Field.smf92mcbs); } }

        public static MetadataCacheStatistics create(byte[] Data, int offset, int length)
        {
            return new MetadataCacheStatistics(Data, offset, length);
        }
    }
}
