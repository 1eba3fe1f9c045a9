/*
 * Reads a 12-byte product section of an SmfData buffer as two unsigned 2-byte numbers followed by
 * an 8-character EBCDIC name, with create as the only way to build one.
 */
using com.lornelor.common;
using System.Numerics;

namespace com.lornelor.smf.smf90
{
    public class ProductHeader : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf90tid = new FieldInfo(0, 2);
            public static FieldInfo smf90rvn = new FieldInfo(2, 2);
            public static FieldInfo smf90pnm = new FieldInfo(4, 8);
        }

        /// <summary>
        /// Section length: 2 + 2 + 8 bytes, ending where smf90pnm ends at offset 12.
        /// </summary>
        public const uint SMF90LPR = 12;

        public int? smf90tid { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? smf90rvn { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public string smf90pnm { get { return MfData.ConvertEbcdic(data, 4, 8); } }

        private ProductHeader(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static ProductHeader create(byte[] Data, int offset, int length)
        {
            return new ProductHeader(Data, offset, length);
        }
    }
}
