/*
 * Maps a product section of two EBCDIC names, a one-byte unsigned value and two 8-byte timestamps.
 * Each timestamp is exposed both converted by Binary8xStckTime and as an unsigned 64-bit RawValue
 * over the same bytes. Getters read data on every access, and create is the only way to build an
 * instance.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class ProductSection : SmfData
    {
        /// <summary>
        /// Both length constants equal 40, while the mapped fields end at 28 + 8 = 36, so bytes 36
        /// to 39 are not exposed by any property.
        /// </summary>
        public const uint SMF42PLN = 40;
        public const uint SMF42PVR = 0x1;
        public const uint SMF42PRD_LEN = 40;
        private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smf42pdl
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42pdl.Offset, (int)Field.smf42pdl.Length);
            }
        }
        public string smf42pdn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42pdn.Offset, (int)Field.smf42pdn.Length);
            }
        }
        public int? smf42psv
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, (int)Field.smf42psv.Offset);
            }
        }
        public ZonedDateTime? smf42pts
        {
            get
            {
                return MfData.Binary8xStckTime(data, (int)Field.smf42pts.Offset);
            }
        }
        public ulong? smf42ptsRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, (int)Field.smf42pts.Offset);
            }
        }
        public ZonedDateTime? smf42pte
        {
            get
            {
                return MfData.Binary8xStckTime(data, (int)Field.smf42pte.Offset);
            }
        }
        public ulong? smf42pteRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, (int)Field.smf42pte.Offset);
            }
        }
        public static ProductSection create(byte[] Data, int offset, int length)
        {
            return new ProductSection(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf42pdl = new FieldInfo(0, 8);
            public static FieldInfo smf42pdn = new FieldInfo(8, 10);
            public static FieldInfo smf42psv = new FieldInfo(18, 1);
            /// <summary>
            /// Offset 20 follows the one-byte smf42psv at 18, which leaves byte 19 unmapped.
            /// </summary>
            public static FieldInfo smf42pts = new FieldInfo(20, 8);
            public static FieldInfo smf42pte = new FieldInfo(28, 8);
        }
    }
}
