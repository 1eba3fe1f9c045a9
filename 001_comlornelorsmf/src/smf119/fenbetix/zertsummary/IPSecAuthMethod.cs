/*
 * Names the IPSec authentication methods and tags each through its attribute with a code from 0x00
 * to 0x07. NOT_DEFINED carries -16, outside that range.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum IPSecAuthMethod
    {
        [IPSecAuthMethodAttr(0x00)] UNKNOWN,
        [IPSecAuthMethodAttr(0x01)] NONE,
        [IPSecAuthMethodAttr(0x02)] RSA,
        [IPSecAuthMethodAttr(0x03)] PRESHARED_KEY,
        [IPSecAuthMethodAttr(0x04)] ECDSA_256,
        [IPSecAuthMethodAttr(0x05)] ECDSA_384,
        [IPSecAuthMethodAttr(0x06)] ECDSA_521,
        [IPSecAuthMethodAttr(0x07)] DIGITAL_SIGN,
        [IPSecAuthMethodAttr(-16)] NOT_DEFINED
    }
}
