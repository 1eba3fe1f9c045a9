/*
 * Wraps one 8-byte entry as a read-only view: create is the only way in, and svpolsyn decodes
 * offset 0 as EBCDIC text, matching the offset and width recorded in Field.
 */
using com.lornelor.common;

namespace com.lornelor.svpol
{
    public class GpmpSystemsExcluded : SmfData
    {
        private GpmpSystemsExcluded(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        internal static class Field
        {
            public static FieldInfo svpolsyn = new FieldInfo(0, 8);
        }

        public string svpolsyn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public static GpmpSystemsExcluded create(byte[] Data, int offset, int length)
        {
            return new GpmpSystemsExcluded(Data, offset, length);
        }
    }
}
