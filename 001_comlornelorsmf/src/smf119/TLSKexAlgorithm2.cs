/*
 * Holds the TLS key exchange codes as uint constants alongside an SmfData subclass built from a
 * byte array, offset and length. The constants match TLSKexAlgorithm member by member; for
 * example, SMF119SC_TLS_KEX_ECDHE_RSA is 0x0014, which is 20, the same as
 * TLSKexAlgorithm.ECDHE_RSA. A constant must be cast to Int32 before asTLSKexAlgorithm accepts it.
 */
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public class TLSKexAlgorithm2 : SmfData
    {
        /// <summary>
        /// These are const, so their values are compiled into every caller, and changing one needs
        /// those callers rebuilt. There is no counterpart to NOT_DEFINED here.
        /// </summary>
        public const uint SMF119SC_TLS_KEX_UNKNOWN = 0x0000;
        public const uint SMF119SC_TLS_KEX_NONE = 0x0001;
        public const uint SMF119SC_TLS_KEX_RSA = 0x0002;
        public const uint SMF119SC_TLS_KEX_RSA_EXPORT = 0x0003;
        public const uint SMF119SC_TLS_KEX_RSA_PSK = 0x0004;
        public const uint SMF119SC_TLS_KEX_DH_RSA = 0x0005;
        public const uint SMF119SC_TLS_KEX_DH_RSA_EXPORT = 0x0006;
        public const uint SMF119SC_TLS_KEX_DH_DSS = 0x0007;
        public const uint SMF119SC_TLS_KEX_DH_ANON = 0x0008;
        public const uint SMF119SC_TLS_KEX_DH_ANON_EXPORT = 0x0009;
        public const uint SMF119SC_TLS_KEX_DH_DSS_EXPORT = 0x000A;
        public const uint SMF119SC_TLS_KEX_DHE_RSA = 0x000B;
        public const uint SMF119SC_TLS_KEX_DHE_RSA_EXPORT = 0x000C;
        public const uint SMF119SC_TLS_KEX_DHE_DSS = 0x000D;
        public const uint SMF119SC_TLS_KEX_DHE_DSS_EXPORT = 0x000E;
        public const uint SMF119SC_TLS_KEX_DHE_PSK = 0x000F;
        public const uint SMF119SC_TLS_KEX_ECDH_ECDSA = 0x0010;
        public const uint SMF119SC_TLS_KEX_ECDH_RSA = 0x0011;
        public const uint SMF119SC_TLS_KEX_ECDH_ANON = 0x0012;
        public const uint SMF119SC_TLS_KEX_ECDHE_ECDSA = 0x0013;
        public const uint SMF119SC_TLS_KEX_ECDHE_RSA = 0x0014;
        public const uint SMF119SC_TLS_KEX_ECDHE_PSK = 0x0015;
        public const uint SMF119SC_TLS_KEX_KRB5 = 0x0016;
        public const uint SMF119SC_TLS_KEX_KRB5_EXPORT = 0x0017;
        public const uint SMF119SC_TLS_KEX_PSK = 0x0018;
        public const uint SMF119SC_TLS_KEX_SRP_SHA_RSA = 0x0019;
        public const uint SMF119SC_TLS_KEX_SRP_SHA_DSS = 0x001A;
        public const uint SMF119SC_TLS_KEX_SRP_SHA = 0x001B;
        public const uint SMF119SC_TLS_KEX_ECDHE = 0x001C;
        public const uint SMF119SC_TLS_KEX_DHE = 0x001D;

        /// <summary>
        /// The private constructor leaves create as the only way to build an instance. create
        /// forwards its three arguments unchanged to the SmfData base.
        /// </summary>
        private TLSKexAlgorithm2(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static TLSKexAlgorithm2 create(byte[] Data, int offset, int length)
        {
            return new TLSKexAlgorithm2(Data, offset, length);
        }
    }
}
