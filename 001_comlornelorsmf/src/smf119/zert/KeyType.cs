using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Codes 0 to 11 match positions; codes 12 to 17 have no member.
    /// </summary>
    public enum KeyType
    {
        [Description("Unknown")] [KeyTypeAttr(0)]
        UNKNOWN,	//	Unknown
        [Description("None")] [KeyTypeAttr(1)]
        NONE, //    None
        [KeyTypeAttr(2)]
        RSA, //	RSA
        [KeyTypeAttr(3)]
        DSA, //	DSA
        [KeyTypeAttr(4)]
        DH, //	Diffie-Hellman
        [KeyTypeAttr(5)]
        ECC, //	Elliptic Curve Cryptography
        [KeyTypeAttr(6)]
        RSA1, //	RSA1
        [KeyTypeAttr(7)]
        RSA_CERT, //	RSA Certificate
        [KeyTypeAttr(8)]
        DSA_CERT, //	DSA Certificate
        [KeyTypeAttr(9)]
        ECDSA_CERT, //	ECDSA Certificate
        [KeyTypeAttr(10)]
        ED25519, //	ED25519
        [KeyTypeAttr(11)]
        ED25519_CERT01, //	ED25519_CERT01
        /// <summary>
        /// From here on, codes jump to 18, so positions no longer equal codes. ECDSA_SK sits at
        /// position 12 but carries code 18.
        /// </summary>
        [KeyTypeAttr(18)]
        ECDSA_SK, //	ECDSA_SK
        [KeyTypeAttr(19)]
        ECDSA_SK_CERT, //	ECDSA_SK_CERT
        [KeyTypeAttr(20)]
        ED25519_SK, //	ED25519_SK
        [KeyTypeAttr(21)]
        ED25519_SK_CERT, //	ED25519_SK_CERT
        /// <summary>
        /// -16 is the fallthrough member.
        /// </summary>
        [Description("Not Defined to EasySMF")]
        [KeyTypeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
