/*
 * AccountingSection reads one variable-length section: a one-byte length at offset 0, followed by
 * that many bytes of EBCDIC text whose length comes from the data itself.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class AccountingSection : SmfData
    {
        private AccountingSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            public static FieldInfo smf30acl = new FieldInfo(0, 1);
            /// <summary>
            /// The zero length here is not used; smf30act passes smf30acl as the text length.
            /// </summary>
            public static FieldInfo smf30act = new FieldInfo(1, 0);
        }

        public int? smf30acl { get { return MfData.ConvertUnsignedBinary1(data, Field.smf30acl.Offset); } }

        public string smf30act
        {
            // The section needs 1 + smf30acl bytes, so a length byte of 8 needs at least 9. A null
            // smf30acl makes the lifted comparison false, and null is returned.
            get
            {
                // Length byte is one byte, plus length
                if (data.Length >= 1+smf30acl)
                {
                    return MfData.ConvertEbcdic(data, Field.smf30act.Offset, smf30acl);
                }
                else
                {
                    return null;
                };
            }
        }

        public static AccountingSection create(byte[] Data, int offset, int length) { return new AccountingSection(Data, offset, length); }
    }
}
