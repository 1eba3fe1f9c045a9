/*
 * Names the TLS key exchange algorithms and tags each through its attribute with a code. The codes
 * run without gaps from 0x00 to 0x1D, 30 members, so each member's C# value equals its code.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum TLSKexAlgorithm
    {
        [TLSKexAlgorithmAttr(0x00)] UNKNOWN,
        [TLSKexAlgorithmAttr(0x01)] NONE,
        [TLSKexAlgorithmAttr(0x02)] RSA,
        [TLSKexAlgorithmAttr(0x03)] RSA_EXPORT,
        [TLSKexAlgorithmAttr(0x04)] RSA_PSK,
        [TLSKexAlgorithmAttr(0x05)] DH_RSA,
        [TLSKexAlgorithmAttr(0x06)] DH_RSA_EXPORT,
        [TLSKexAlgorithmAttr(0x07)] DH_DSS,
        [TLSKexAlgorithmAttr(0x08)] DH_ANON,
        [TLSKexAlgorithmAttr(0x09)] DH_ANON_EXPORT,
        [TLSKexAlgorithmAttr(0x0A)] DH_DSS_EXPORT,
        [TLSKexAlgorithmAttr(0x0B)] DHE_RSA,
        [TLSKexAlgorithmAttr(0x0C)] DHE_RSA_EXPORT,
        [TLSKexAlgorithmAttr(0x0D)] DHE_DSS,
        [TLSKexAlgorithmAttr(0x0E)] DHE_DSS_EXPORT,
        [TLSKexAlgorithmAttr(0x0F)] DHE_PSK,
        [TLSKexAlgorithmAttr(0x10)] ECDH_ECDSA,
        [TLSKexAlgorithmAttr(0x11)] ECDH_RSA,
        [TLSKexAlgorithmAttr(0x12)] ECDH_ANON,
        [TLSKexAlgorithmAttr(0x13)] ECDHE_ECDSA,
        [TLSKexAlgorithmAttr(0x14)] ECDHE_RSA,
        [TLSKexAlgorithmAttr(0x15)] ECDHE_PSK,
        [TLSKexAlgorithmAttr(0x16)] KRB5,
        [TLSKexAlgorithmAttr(0x17)] KRB5_EXPORT,
        [TLSKexAlgorithmAttr(0x18)] PSK,
        [TLSKexAlgorithmAttr(0x19)] SRP_SHA_RSA,
        [TLSKexAlgorithmAttr(0x1A)] SRP_SHA_DSS,
        [TLSKexAlgorithmAttr(0x1B)] SRP_SHA,
        [TLSKexAlgorithmAttr(0x1C)] ECDHE,
        [TLSKexAlgorithmAttr(0x1D)] DHE,
        /// <summary>
        /// This is the one exception: C# value 30, attribute code -16.
        /// </summary>
        [TLSKexAlgorithmAttr(-16)] NOT_DEFINED
    }
}
