/*
 * Names the certificate encryption methods and ties each one, through its attribute, to a numeric
 * code from 0x00 to 0x04, with -16 for NOT_DEFINED.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum CertEncryptionMethod
    {
        [CertEncryptionMethodAttr(0x00)] UNKNOWN,
        [CertEncryptionMethodAttr(0x01)] NONE,
        [CertEncryptionMethodAttr(0x02)] RSA,
        [CertEncryptionMethodAttr(0x03)] DSA,
        [CertEncryptionMethodAttr(0x04)] ECDSA,
        [CertEncryptionMethodAttr(-16)] NOT_DEFINED
    }
}
