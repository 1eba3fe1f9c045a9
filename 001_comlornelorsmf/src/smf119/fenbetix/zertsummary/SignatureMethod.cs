/*
 * Names the signature methods, each pairing a key algorithm with a hash, and tags each through its
 * attribute with a code. The codes run without gaps from 0x00 to 0x18, 25 members.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum SignatureMethod
    {
        [SignatureMethodAttr(0x00)] UNKNOWN,
        [SignatureMethodAttr(0x01)] NONE,
        [SignatureMethodAttr(0x02)] RSA_MD2,
        [SignatureMethodAttr(0x03)] RSA_MD5,
        [SignatureMethodAttr(0x04)] RSA_SHA1,
        [SignatureMethodAttr(0x05)] DSA_SHA1,
        [SignatureMethodAttr(0x06)] RSA_SHA224,
        [SignatureMethodAttr(0x07)] RSA_SHA256,
        [SignatureMethodAttr(0x08)] RSA_SHA384,
        [SignatureMethodAttr(0x09)] RSA_SHA512,
        [SignatureMethodAttr(0x0A)] ECDSA_SHA1,
        [SignatureMethodAttr(0x0B)] ECDSA_SHA224,
        [SignatureMethodAttr(0x0C)] ECDSA_SHA256,
        [SignatureMethodAttr(0x0D)] ECDSA_SHA384,
        [SignatureMethodAttr(0x0E)] ECDSA_SHA512,
        [SignatureMethodAttr(0x0F)] DSA_SHA224,
        [SignatureMethodAttr(0x10)] DSA_SHA256,
        [SignatureMethodAttr(0x11)] RSA_PSS_RSAE_SHA256,
        [SignatureMethodAttr(0x12)] RSA_PSS_RSAE_SHA384,
        [SignatureMethodAttr(0x13)] RSA_PSS_RSAE_SHA512,
        [SignatureMethodAttr(0x14)] ED25519,
        [SignatureMethodAttr(0x15)] ED448,
        [SignatureMethodAttr(0x16)] RSA_PSS_PSS_SHA256,
        [SignatureMethodAttr(0x17)] RSA_PSS_PSS_SHA384,
        [SignatureMethodAttr(0x18)] RSA_PSS_PSS_SHA512,
        /// <summary>
        /// NOT_DEFINED has C# value 25 but attribute code -16, so here the C# value and the code
        /// differ.
        /// </summary>
        [SignatureMethodAttr(-16)] NOT_DEFINED
    }
}
