/*
 * Lists eight uint codes, 0x0 to 0x7, as named constants, and wraps a byte range as an SmfData
 * subclass reachable only through create.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class IPSecAuthMethod2 : SmfData
    {
        /// <summary>
        /// Being const, these values are copied into the code that uses them at compile time, so
        /// changing one means rebuilding those callers.
        /// </summary>
        public const uint SMF119SC_IPSEC_AUTH_UNKNOWN = 0x0;
        public const uint SMF119SC_IPSEC_AUTH_NONE = 0x1;
        public const uint SMF119SC_IPSEC_AUTH_RSA = 0x2;
        public const uint SMF119SC_IPSEC_AUTH_PRESHARED_KEY = 0x3;
        public const uint SMF119SC_IPSEC_AUTH_ECDSA_256 = 0x4;
        public const uint SMF119SC_IPSEC_AUTH_ECDSA_384 = 0x5;
        public const uint SMF119SC_IPSEC_AUTH_ECDSA_521 = 0x6;
        public const uint SMF119SC_IPSEC_AUTH_DIGITAL_SIGN = 0x7;

        private IPSecAuthMethod2(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static IPSecAuthMethod2 create(Byte[] Data, int offset, int length)
        {
            return new IPSecAuthMethod2(Data, offset, length);
        }
    }
}
