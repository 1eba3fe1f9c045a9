/*
 * Names the SSH authentication methods and tags each through its attribute with a code from 0x00
 * to 0x0C. NOT_DEFINED carries -16, outside that range.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum SSHAuthMethod
    {
        [SSHAuthMethodAttr(0x00)] UNKNOWN,
        [SSHAuthMethodAttr(0x01)] NONE,
        [SSHAuthMethodAttr(0x02)] PASSWORD,
        [SSHAuthMethodAttr(0x03)] PUBLIC_KEY,
        [SSHAuthMethodAttr(0x04)] HOST_BASED,
        [SSHAuthMethodAttr(0x05)] RHOSTS,
        [SSHAuthMethodAttr(0x06)] RHOSTS_RSA,
        [SSHAuthMethodAttr(0x07)] RSA,
        [SSHAuthMethodAttr(0x08)] KEYB_INT,
        [SSHAuthMethodAttr(0x09)] CHAL_RESP,
        [SSHAuthMethodAttr(0x0A)] CNTL_SOCK1,
        [SSHAuthMethodAttr(0x0B)] GSSAPI_MIC,
        [SSHAuthMethodAttr(0x0C)] GSSAPI_KEX,
        [SSHAuthMethodAttr(-16)] NOT_DEFINED
    }
}
