/*
 * Names the IPSec pseudo-random functions and tags each through its attribute with a code from
 * 0x00 to 0x07. NOT_DEFINED carries -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum IPSecPseudoRandFunc
    {
        [IPSecPseudoRandFuncAttr(0x00)] UNKNOWN,
        [IPSecPseudoRandFuncAttr(0x01)] NONE,
        [IPSecPseudoRandFuncAttr(0x02)] HMAC_SHA2_256,
        [IPSecPseudoRandFuncAttr(0x03)] HMAC_SHA2_384,
        [IPSecPseudoRandFuncAttr(0x04)] HMAC_SHA2_512,
        [IPSecPseudoRandFuncAttr(0x05)] AES_128_XCBC,
        [IPSecPseudoRandFuncAttr(0x06)] HMAC_MD5,
        [IPSecPseudoRandFuncAttr(0x07)] HMAC_SHA1,
        [IPSecPseudoRandFuncAttr(-16)] NOT_DEFINED
    }
}
