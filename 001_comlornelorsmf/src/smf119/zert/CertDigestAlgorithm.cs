/*
 * Names certificate digest algorithm codes 0 to 8, with NOT_DEFINED coded -16; enum values equal
 * the codes except for NOT_DEFINED, which is 9.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum CertDigestAlgorithm
    {
        /// <summary>
        /// Description texts give display names to UNKNOWN, NONE and NOT_DEFINED only; the
        /// algorithm members carry none.
        /// </summary>
        [Description("Unknown")] [CertDigestAlgorithmAttr(0)]
        UNKNOWN,
        [Description("None")] [CertDigestAlgorithmAttr(1)]
        NONE,
        [CertDigestAlgorithmAttr(2)]
        MD2,
        [CertDigestAlgorithmAttr(3)]
        MD5,
        [CertDigestAlgorithmAttr(4)]
        SHA1,
        [CertDigestAlgorithmAttr(5)]
        SHA224,
        [CertDigestAlgorithmAttr(6)]
        SHA256,
        [CertDigestAlgorithmAttr(7)]
        SHA384,
        [CertDigestAlgorithmAttr(8)]
        SHA512,
        [CertDigestAlgorithmAttr(-16)] //fallthrough
        [Description("Not Defined to EasySMF")]
        NOT_DEFINED
    }
}
