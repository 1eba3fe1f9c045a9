/*
 * Wraps an offset and length in a record buffer as SmfData, built only through the static create
 * method.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80
{
    public class RelocateSection2 : SmfData
    {
        private RelocateSection2(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        public static RelocateSection2 create(byte[] Data, int offset, int length)
        {
            return new RelocateSection2(Data, offset, length);
        }
    }
}
