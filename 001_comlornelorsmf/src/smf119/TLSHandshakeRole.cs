/*
 * Holds four uint codes, 0x0 to 0x3, as constants beside an SmfData subclass. Its private
 * constructor leaves create as the sole factory, which passes its arguments to the base unchanged.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public class TLSHandshakeRole : SmfData
    {
        public const uint SMF119SC_SAHROLE_UNKNOWN = 0x0;
        public const uint SMF119SC_SAHROLE_CLIENT = 0x1;
        public const uint SMF119SC_SAHROLE_SERVER = 0x2;
        public const uint SMF119SC_SAHROLE_SRV_CA = 0x3;

        private TLSHandshakeRole(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static TLSHandshakeRole create(Byte[] Data, int offset, int length)
        {
            return new TLSHandshakeRole(Data, offset, length);
        }
    }
}
