/*
 * Decodes one MNI data entry: a 2-byte identity, a 2-byte length, then that many bytes of UTF-8
 * value from byte 4. The private constructor means instances come only through create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    //
    // Data entries in the MNI record
    //
    public class MniDataEntry : SmfData
    {
        private MniDataEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? mniEntryIdent { get { return MfData.ConvertUnsignedBinary2(data, Field.mniEntryIdent); } }
        public int? mniEntryLength { get { return MfData.ConvertUnsignedBinary2(data, Field.mniEntryLength); } }
        public string mniEntryField
        {
            get
            {
                // A null length makes this comparison false, as does a length that reaches past
                // data, and either case returns null. For example, a length of 10 needs
                // data.Length of at least 14.
                if(data.Length >= Field.mniEntryField.offset+mniEntryLength)
                {
                    return MfData.ConvertUtf8(data, Field.mniEntryField.offset, mniEntryLength);
                }
                else
                {
                    return null;
                }
            }
        }

        public static MniDataEntry create(byte[] Data, int offset, int length)
        {
            return new MniDataEntry(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo mniEntryIdent = new FieldInfo( 0,   2); // 0,2  BINARY  Data entry identity.
            public static FieldInfo mniEntryLength = new FieldInfo( 2,  2); // 2,2  BINARY  Length of data entry value.
            /// <summary>
            /// Width 0: the real width is read from mniEntryLength.
            /// </summary>
            public static FieldInfo mniEntryField = new FieldInfo(  4,  0); // 4,var  CHARACTER  Data entry value.
        }
    }
}
