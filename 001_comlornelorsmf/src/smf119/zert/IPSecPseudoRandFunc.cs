using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Codes 0 to 7 match positions. HMAC_MD5 and HMAC_SHA1 come after the SHA2 and XCBC entries.
    /// </summary>
    public enum IPSecPseudoRandFunc
    {
        [Description("Unknown")] [IPSecPseudoRandFuncAttr(0)]
        UNKNOWN,     //Unknown
        [Description("None")] [IPSecPseudoRandFuncAttr(1)]
        NONE, //   None
        [IPSecPseudoRandFuncAttr(2)]
        HMAC_SHA2_256,//	HMAC SHA2 KEYED-256-BIT
        [IPSecPseudoRandFuncAttr(3)]
        HMAC_SHA2_384, //	HMAC SHA2 KEYED-384-BIT
        [IPSecPseudoRandFuncAttr(4)]
        HMAC_SHA2_512, //	HMAC SHA2 KEYED-512-BIT
        [IPSecPseudoRandFuncAttr(5)]
        AES_128_XCBC, //	AES 128-BIT XCBC
        [IPSecPseudoRandFuncAttr(6)]
        HMAC_MD5, //	HMAC MD5
        [IPSecPseudoRandFuncAttr(7)]
        HMAC_SHA1, //	HMAC SHA1
        [Description("Not Defined to EasySMF")]
        [IPSecPseudoRandFuncAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
