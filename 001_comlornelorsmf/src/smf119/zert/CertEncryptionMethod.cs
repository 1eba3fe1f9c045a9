/*
 * Names certificate encryption method codes 0 to 4, with NOT_DEFINED coded -16, and gives
 * Description texts to UNKNOWN, NONE and NOT_DEFINED only.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum CertEncryptionMethod
    {
        [Description("Unknown")] [CertEncryptionMethodAttr(0)]
        UNKNOWN,
        [Description("None")] [CertEncryptionMethodAttr(1)]
        NONE,
        [CertEncryptionMethodAttr(2)]
        RSA,
        [CertEncryptionMethodAttr(3)]
        DSA,
        [CertEncryptionMethodAttr(4)]
        ECDSA,
        [Description("Not Defined to EasySMF")]
        [CertEncryptionMethodAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
