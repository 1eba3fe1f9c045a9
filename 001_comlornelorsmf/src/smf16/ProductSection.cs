/*
 * Reads three text fields lying end to end: 2 bytes at 0, 8 at 2 and 4 at 10, each through
 * MfData.ConvertEbcdic on the inherited data buffer; outside code gets instances through create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    public class ProductSection : SmfData
    {
        private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string icerecv
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 2);
            }
        }

        public string iceprdct
        {
            get
            {
                return MfData.ConvertEbcdic(data, 2, 8);
            }
        }

        public string icerelnm
        {
            get
            {
                return MfData.ConvertEbcdic(data, 10, 4);
            }
        }

        /// <summary>
        /// Two bytes past the last field: icerelnm covers 10 to 13, so bytes 14 and 15 fall within
        /// ICEPEND's 16 but no getter reads them.
        /// </summary>
        public const uint ICEPEND = 16;

        public static ProductSection create(byte[] Data, int offset, int length)
        {
            return new ProductSection(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo icerecv = new FieldInfo(0, 2);
            public static FieldInfo iceprdct = new FieldInfo(2, 8);
            public static FieldInfo icerelnm = new FieldInfo(10, 4);
        }
    }
}
