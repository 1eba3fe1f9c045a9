/*
 * Exposes a two-byte EBCDIC identifier from a record segment; create is the sole way to build one,
 * and Field records the offset and length the getter reads.
 */
using com.lornelor.common;

namespace com.lornelor.smf.fenbetix
{
    public class DebSubroutineName : SmfData
    {
        private DebSubroutineName(byte[] Data, int offset, int length)
            :base(Data, offset, length)
        { }

        public string debsubid { get { return MfData.ConvertEbcdic(data, 0, 2); } }

        public static DebSubroutineName create(byte[] Data, int offset, int length)
        {
            return new DebSubroutineName(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo debsubid = new FieldInfo(0, 2);
        }
    }
}
