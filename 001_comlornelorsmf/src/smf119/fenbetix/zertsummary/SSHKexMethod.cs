/*
 * Names the SSH key exchange methods and tags each through its attribute with a code. The codes
 * run without gaps from 0x00 to 0x17, 24 members in all, and NOT_DEFINED carries -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum SSHKexMethod
    {
        [SSHKexMethodAttr(0x00)] UNKNOWN,
        [SSHKexMethodAttr(0x01)] NONE,
        [SSHKexMethodAttr(0x02)] DH_GEX_SHA256,
        [SSHKexMethodAttr(0x03)] DH_GEX_SHA1,
        [SSHKexMethodAttr(0x04)] DH_G14_SHA1,
        [SSHKexMethodAttr(0x05)] DH_G1_SHA1,
        [SSHKexMethodAttr(0x06)] ECDH_SHA2_NISTP_256,
        [SSHKexMethodAttr(0x07)] ECDH_SHA2_NISTP_384,
        [SSHKexMethodAttr(0x08)] ECDH_SHA2_NISTP_521,
        [SSHKexMethodAttr(0x09)] GSS_G1_SHA1,
        [SSHKexMethodAttr(0x0A)] GSS_G14_SHA1,
        [SSHKexMethodAttr(0x0B)] GSS_GEX_SHA1,
        [SSHKexMethodAttr(0x0C)] ECMQV_SHA2,
        [SSHKexMethodAttr(0x0D)] GSS,
        [SSHKexMethodAttr(0x0E)] RSA1024_SHA1,
        [SSHKexMethodAttr(0x0F)] RSA2048_SHA256,
        [SSHKexMethodAttr(0x10)] DH_G14_SHA256,
        [SSHKexMethodAttr(0x11)] DH_G16_SHA512,
        [SSHKexMethodAttr(0x12)] DH_G18_SHA512,
        [SSHKexMethodAttr(0x13)] CRV_22519_SHA256,
        [SSHKexMethodAttr(0x14)] GSS_G14_SHA256,
        [SSHKexMethodAttr(0x15)] GSS_G16_SHA512,
        [SSHKexMethodAttr(0x16)] GSS_NISTP256_SHA256,
        [SSHKexMethodAttr(0x17)] GSS_CRV_25519_SHA256,
        /// <summary>
        /// This member's C# value is 24, the next value after the last code 0x17. Its attribute
        /// code is -16.
        /// </summary>
        [SSHKexMethodAttr(-16)] NOT_DEFINED
    }
}
