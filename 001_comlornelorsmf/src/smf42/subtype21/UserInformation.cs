/*
 * Exposes an 80-byte block at offset 0 of an SmfData buffer as raw bytes through
 * MfData.ConvertData, with no decoding; the private constructor leaves create as the only public
 * way to build one.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype21
{
    public class UserInformation : SmfData
    {

        private UserInformation(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public byte[] smf42lui { get { return MfData.ConvertData(data, 0, 80); } }

        internal static class Field
        {
            public static FieldInfo smf42lui = new FieldInfo(0, 80);
        }

        public static UserInformation create(byte[] Data, int offset, int length)
        {
            return new UserInformation(Data, offset, length);
        }
    }
}
