/*
 * Names the key types and tags each through its attribute with a numeric code, with -16 for
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum KeyType
    {
        [KeyTypeAttr(0x00)] UNKNOWN,
        [KeyTypeAttr(0x01)] NONE,
        [KeyTypeAttr(0x02)] RSA,
        [KeyTypeAttr(0x03)] DSA,
        [KeyTypeAttr(0x04)] DH,
        [KeyTypeAttr(0x05)] ECC,
        [KeyTypeAttr(0x06)] RSA1,
        [KeyTypeAttr(0x07)] RSA_CERT,
        [KeyTypeAttr(0x08)] DSA_CERT,
        [KeyTypeAttr(0x09)] ECDSA_CERT,
        [KeyTypeAttr(0x0A)] ED25519,
        [KeyTypeAttr(0x0B)] ED25519_CERT01,
        /// <summary>
        /// The codes jump from 0x0B to 0x12 here. This member's C# value is 12, while its code is
        /// 0x12 = 18.
        /// </summary>
        [KeyTypeAttr(0x12)] ECDSA_SK,
        [KeyTypeAttr(0x13)] ECDSA_SK_CERT,
        [KeyTypeAttr(0x14)] ED25519_SK,
        [KeyTypeAttr(0x15)] ED25519_SK_CERT,
        [KeyTypeAttr(-16)] NOT_DEFINED
    }
}
