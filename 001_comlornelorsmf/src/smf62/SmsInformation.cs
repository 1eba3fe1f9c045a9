/*
 * Reads the SMS section of an smf62 record: three 8-byte EBCDIC names at offsets 0, 8 and 16 from
 * the section start that Smf62Record passes to create. SMSINFORMATIONLENGTH is derived from the
 * last field, 16 + 8 = 24, and Smf62Record adds it when locating the statistics section.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf62
{
    public class SmsInformation: SmfData
    {
        public static readonly int SMSINFORMATIONLENGTH = Field.smf62dat.offset + Field.smf62dat.length;

        internal static class Field
        {
            public static readonly FieldInfo smf62mgt = new FieldInfo(0, 8);
            public static readonly FieldInfo smf62str = new FieldInfo(8, 8);
            public static readonly FieldInfo smf62dat = new FieldInfo(16, 8);
        }

        /// <summary>
        /// The constructor is private, so instances come only from create.
        /// </summary>
        private SmsInformation(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        {}

        public static SmsInformation create(byte[] Data, int offset, int length)
        {
            return new SmsInformation(Data, offset, length);
        }



        #region Data Conversion 
        public string smf62mgt { get { return MfData.ConvertEbcdic(data, Field.smf62mgt.offset, Field.smf62mgt.length); } }
        public string smf62str { get { return MfData.ConvertEbcdic(data, Field.smf62str.offset, Field.smf62str.length); } }
        public string smf62dat { get { return MfData.ConvertEbcdic(data, Field.smf62dat.offset, Field.smf62dat.length); } }
        #endregion

    }
}
