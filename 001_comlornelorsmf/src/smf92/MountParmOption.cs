/*
 * Reads a length-prefixed EBCDIC string from the base-class data buffer: a 2-byte length at offset
 * 0, then that many characters starting at offset 2.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class MountParmOption : SmfData
    {
        static internal class Field
        {
            public static FieldInfo smf92mol = new FieldInfo(0, 2);
            /// <summary>
            /// Width 0 because the text length varies and comes from smf92mol.
            /// </summary>
            public static FieldInfo smf92mon = new FieldInfo(2, 0);
        }

        private MountParmOption(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public int? smf92mol
        {
            get { return ConvertUnsignedBinary2(data, 0); }
        }
        public string smf92mon
        {
            get
            { 
                // If smf92mol is null, 2 + null is null and the comparison is false, so the getter
                // returns null. Example: a length of 5 needs data.Length of at least 7 and reads
                // bytes 2 to 6.
                if(data.Length >= 2 + smf92mol) 
                {
                    return ConvertEbcdic(data, 2, smf92mol);
                }
                else
                {
                    return null;
                }
            }
        }

        public static MountParmOption create(byte[] Data, int offset, int length)
        {
            return new MountParmOption(Data, offset, length);
        }
    }
}
