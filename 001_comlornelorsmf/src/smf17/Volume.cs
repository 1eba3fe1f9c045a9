/*
 * Wraps one volume entry of a record buffer and reads the six bytes that start two bytes into that
 * entry as an EBCDIC string; instances come only from the static create factory.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf17
{
    public class Volume : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf17fvl = new FieldInfo(2, 6);
        }

        private Volume(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }

        public string smf17fvl
        {
            get { return MfData.ConvertEbcdic(data, Field.smf17fvl); }
        }
        public static Volume create(byte[] Data, int offset, int length)
        {
            return new Volume(Data, offset, length);
        }
    }
}
