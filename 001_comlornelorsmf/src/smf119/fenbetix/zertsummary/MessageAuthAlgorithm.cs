/*
 * Names the message authentication algorithms and tags each through its attribute with a code. The
 * codes run without gaps from 0x00 to 0x13, and NOT_DEFINED carries -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum MessageAuthAlgorithm
    {
        /// <summary>
        /// Because there are no initializers, each member's C# value equals its code up to
        /// RIPEMD_160 (0x13 = 19). NOT_DEFINED breaks this: its value is 20 and its code is -16.
        /// </summary>
        [MessageAuthAlgorithmAttr(0x00)] UNKNOWN,
        [MessageAuthAlgorithmAttr(0x01)] NONE,
        [MessageAuthAlgorithmAttr(0x02)] MD2,
        [MessageAuthAlgorithmAttr(0x03)] HMAC_MD5,
        [MessageAuthAlgorithmAttr(0x04)] HMAC_SHA1,
        [MessageAuthAlgorithmAttr(0x05)] HMAC_SHA2_224,
        [MessageAuthAlgorithmAttr(0x06)] HMAC_SHA2_256,
        [MessageAuthAlgorithmAttr(0x07)] HMAC_SHA2_384,
        [MessageAuthAlgorithmAttr(0x08)] HMAC_SHA2_512,
        [MessageAuthAlgorithmAttr(0x09)] AES_GMAC_128,
        [MessageAuthAlgorithmAttr(0x0A)] AES_GMAC_256,
        [MessageAuthAlgorithmAttr(0x0B)] AES_128_XCBC_96,
        [MessageAuthAlgorithmAttr(0x0C)] HMAC_SHA2_256_128,
        [MessageAuthAlgorithmAttr(0x0D)] HMAC_SHA2_384_192,
        [MessageAuthAlgorithmAttr(0x0E)] HMAC_SHA2_512_256,
        [MessageAuthAlgorithmAttr(0x0F)] HMAC_MD5_96,
        [MessageAuthAlgorithmAttr(0x10)] HMAC_SHA1_96,
        [MessageAuthAlgorithmAttr(0x11)] UMAC_64,
        [MessageAuthAlgorithmAttr(0x12)] UMAC_128,
        [MessageAuthAlgorithmAttr(0x13)] RIPEMD_160,
        [MessageAuthAlgorithmAttr(-16)] NOT_DEFINED

    }
}
