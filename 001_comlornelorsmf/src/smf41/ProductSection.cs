/*
 * Exposes two fixed-width EBCDIC text fields: 8 bytes at offset 0 and 16 bytes at offset 8, so the
 * mapped section spans 24 bytes. Create is the only route to an instance because the constructor
 * is private, and each getter decodes its slice again on every access.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf41
{
    public class ProductSection : SmfData
    {
        private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smf41pl
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf41pl.Offset, (int)Field.smf41pl.Length);
            }
        }
        public string smf41pn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf41pn.Offset, (int)Field.smf41pn.Length);
            }
        }
        public static ProductSection create(byte[] Data, int offset, int length)
        {
            return new ProductSection(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf41pl = new FieldInfo(0, 8);
            public static FieldInfo smf41pn = new FieldInfo(8, 16);
        }
    }
}
