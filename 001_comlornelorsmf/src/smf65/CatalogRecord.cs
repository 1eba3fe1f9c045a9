/*
 * Reads the single two-byte unsigned field at the start of a record, either from a built instance
 * or straight from a raw buffer.
 */
using com.lornelor.common;
namespace com.lornelor.smf.smf65
{
    public class CatalogRecord : SmfData
    {
        /// <summary>
        /// Reads the field without an instance by adding the record's start offset to the field
        /// offset.
        /// </summary>
        public static System.Int32? getSmf65crl(byte[] data, int offset)
        {
            return ConvertUnsignedBinary2(data, offset + Field.smf65crl.offset);
        }

        public System.Int32? smf65crl { get { return ConvertUnsignedBinary2(data, Field.smf65crl.offset); } }

        internal static class Field
        {
            public static FieldInfo smf65crl = new FieldInfo(0, 2);
        }

        public static CatalogRecord create(byte[] Data, int offset, int length)
        {
            return new CatalogRecord(Data, offset, length);
        }

        private CatalogRecord(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
    }
}
