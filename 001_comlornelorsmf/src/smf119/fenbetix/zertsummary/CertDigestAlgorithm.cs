/*
 * Names certificate digest algorithms. The members take implicit enum values 0 to 9, and for
 * UNKNOWN through SHA512 the attribute numbers match those positions, 0 to 8, while NOT_DEFINED is
 * 9 with -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum CertDigestAlgorithm
    {
        [CertDigestAlgorithmAttr(0)]UNKNOWN,
        [CertDigestAlgorithmAttr(1)]NONE,
        [CertDigestAlgorithmAttr(2)]MD2,
        [CertDigestAlgorithmAttr(3)]MD5,
        [CertDigestAlgorithmAttr(4)]SHA1,
        [CertDigestAlgorithmAttr(5)]SHA224,
        [CertDigestAlgorithmAttr(6)]SHA256,
        [CertDigestAlgorithmAttr(7)]SHA384,
        [CertDigestAlgorithmAttr(8)]SHA512,
        [CertDigestAlgorithmAttr(-16)]NOT_DEFINED,
    }
}
