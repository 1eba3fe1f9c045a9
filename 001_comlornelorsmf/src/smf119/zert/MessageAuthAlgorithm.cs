using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Codes 0 to 19 match member positions. Truncated variants get their own codes, separate from
    /// the full-length algorithm.
    /// </summary>
    public enum MessageAuthAlgorithm
    {
        [Description("Unknown")] [MessageAuthAlgorithmAttr(0)]
        UNKNOWN, // Unknown
        [Description("None")] [MessageAuthAlgorithmAttr(1)]
        NONE, // None
        [MessageAuthAlgorithmAttr(2)]
        MD2, //	MD2
        [MessageAuthAlgorithmAttr(3)]
        HMAC_MD5, //	HMAC MD5
        [MessageAuthAlgorithmAttr(4)]
        HMAC_SHA1, //	HMAC SHA1
        [MessageAuthAlgorithmAttr(5)]
        HMAC_SHA2_224, //	224-bit HMAC SHA2 KEYED
        [MessageAuthAlgorithmAttr(6)]
        HMAC_SHA2_256, //	256-bit HMAC SHA2 KEYED
        [MessageAuthAlgorithmAttr(7)]
        HMAC_SHA2_384, //	384-bit HMAC SHA2 KEYED
        [MessageAuthAlgorithmAttr(8)]
        HMAC_SHA2_512, //	512-bit HMAC SHA2 KEYED
        [MessageAuthAlgorithmAttr(9)]
        AES_GMAC_128, //	128-bit AES GMAC
        [MessageAuthAlgorithmAttr(10)]
        AES_GMAC_256, //	256-bit AES GMAC
        /// <summary>
        /// The trailing number is the truncated output length in bits. For example, 96 of the 128
        /// bits are kept.
        /// </summary>
        [MessageAuthAlgorithmAttr(11)]
        AES_128_XCBC_96, //	Truncated AES 128-bit XCBC (96 bits)
        [MessageAuthAlgorithmAttr(12)]
        HMAC_SHA2_256_128, //	Truncated 256-bit HMAC SHA2 KEYED (128 bits)
        [MessageAuthAlgorithmAttr(13)]
        HMAC_SHA2_384_192, //	Truncated 384-bit HMAC SHA2 KEYED (192 bits)
        [MessageAuthAlgorithmAttr(14)]
        HMAC_SHA2_512_256, //	Truncated 512-bit HMAC SHA2 KEYED (256 bits)
        [MessageAuthAlgorithmAttr(15)]
        HMAC_MD5_96, //	Truncated HMAC MD5 (96 bit)
        [MessageAuthAlgorithmAttr(16)]
        HMAC_SHA1_96, //	Truncated HMAC SHA1 (96 bit)
        [MessageAuthAlgorithmAttr(17)]
        UMAC_64, //	64-bit UMAC
        [MessageAuthAlgorithmAttr(18)]
        UMAC_128, //	128-bit UMAC
        [MessageAuthAlgorithmAttr(19)]
        RIPEMD_160, //	160-bit RIPEMD
        /// <summary>
        /// -16 is the fallthrough, shown with its own display text.
        /// </summary>
        [Description("Not Defined to EasySMF")]
        [MessageAuthAlgorithmAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
