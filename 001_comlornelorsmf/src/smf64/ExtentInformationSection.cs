/*
 * Reads one extent information section of the smf64 layout, decoding two 4-byte unsigned values, a
 * 6-byte EBCDIC name, two 2-byte unsigned values and a final 4-byte unsigned value by offset from
 * the section start. Instances come only from create, which hands the buffer, start and length to
 * SmfData.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf64
{
    public class ExtentInformationSection: SmfData
    {
        /// <summary>
        /// Unlike the smf62 section classes, this length is a literal rather than derived from the
        /// last field; the fields end at 18 + 4 = 22, so the last four of the 26 bytes have no
        /// accessor.
        /// </summary>
        public static readonly int EXTENTINFORMATIONLENGTH = 26;

        internal static class Field
        {
            public static readonly FieldInfo smf64fcc = new FieldInfo(0, 4);
            public static readonly FieldInfo smf64tcc = new FieldInfo(4, 4);
            public static readonly FieldInfo smf64vsn = new FieldInfo(8, 6);
            public static readonly FieldInfo smf64cuu = new FieldInfo(14, 2);
            public static readonly FieldInfo smf64ind = new FieldInfo(16, 2);
            public static readonly FieldInfo smf64uty = new FieldInfo(18, 4);
        }

        private ExtentInformationSection(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        {}

        public static ExtentInformationSection create(byte[] Data, int offset, int length)
        {
            return new ExtentInformationSection(Data, offset, length);
        }



        #region Data Conversion 
        public uint? smf64fcc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf64fcc.offset); } }
        public uint? smf64tcc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf64tcc.offset); } }
        public string smf64vsn { get { return MfData.ConvertEbcdic(data, Field.smf64vsn.offset, Field.smf64vsn.length); } }
        public int? smf64cuu { get { return MfData.ConvertUnsignedBinary2(data, Field.smf64cuu.offset); } }
        public int? smf64ind { get { return MfData.ConvertUnsignedBinary2(data, Field.smf64ind.offset); } }
        public uint? smf64uty { get { return MfData.ConvertUnsignedBinary4(data, Field.smf64uty.offset); } }
        #endregion
    }
}
