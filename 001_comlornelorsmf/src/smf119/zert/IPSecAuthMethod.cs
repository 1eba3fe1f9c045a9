/*
 * IPSec authentication methods with integer codes 0 to 7, plus NOT_DEFINED at -16; some members
 * also carry display text.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum IPSecAuthMethod
    {
        /// <summary>
        /// Code 0 is mapped here, so IPSecAuthMethods.value(0) returns UNKNOWN instead of null.
        /// </summary>
        [Description("Unknown")] [IPSecAuthMethodAttr(0)]
        UNKNOWN,	//	Unknown
        [Description("None")] [IPSecAuthMethodAttr(1)]
        NONE, //    None
        [IPSecAuthMethodAttr(2)]
        RSA, //	RSA
        [IPSecAuthMethodAttr(3)]
        PRESHARED_KEY, //	Pre-Shared Key
        [IPSecAuthMethodAttr(4)]
        ECDSA_256, //	ECDSA 256-bit
        [IPSecAuthMethodAttr(5)]
        ECDSA_384, //	ECDSA 384-bit
        [IPSecAuthMethodAttr(6)]
        ECDSA_521, //	ECDSA 521-bit
        [IPSecAuthMethodAttr(7)]
        DIGITAL_SIGN, //	Digital Signature
        [Description("Not Defined to EasySMF")]
        [IPSecAuthMethodAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
