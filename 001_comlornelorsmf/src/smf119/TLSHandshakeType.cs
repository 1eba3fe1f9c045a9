/*
 * Passes a byte array, offset and length to the SmfData base and names the two handshake codes,
 * full (1) and abbreviated (2). Instances come only from create, because the constructor is
 * private.
 */
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public class TLSHandshakeType : SmfData
    {
        public const uint SMF119SC_SAHTYPE_FULL = 0x0001;
        public const uint SMF119SC_SAHTYPE_ABBREVIATED = 0x0002;

        private TLSHandshakeType(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static TLSHandshakeType create(byte[] Data, int offset, int length)
        {
            return new TLSHandshakeType(Data, offset, length);
        }
    }
}
