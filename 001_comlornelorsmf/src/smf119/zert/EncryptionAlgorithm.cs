/*
 * Names encryption algorithm codes 0 to 52, with NOT_DEFINED coded -16. The codes run without gaps
 * in declaration order, so each member's implicit enum value equals its code, and NOT_DEFINED is
 * 53. Description texts are attached to UNKNOWN, NONE, _3DES and NOT_DEFINED only, so the other
 * members carry no display text. Inserting a member anywhere but just before NOT_DEFINED shifts
 * every later enum value away from its code.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.zert
{
    public enum EncryptionAlgorithm
    {
        /// <summary>
        /// Codes 0 and 1 stay distinct, so an unknown algorithm is not reported as no algorithm.
        /// </summary>
        [Description("Unknown")] 
        [EncryptionAlgorithmAttr(0)]
        UNKNOWN,
        [Description("None")] 
        [EncryptionAlgorithmAttr(1)]
        NONE,
        [EncryptionAlgorithmAttr(2)]
        DES,
        [EncryptionAlgorithmAttr(3)]
        DES_40,
        /// <summary>
        /// A C# identifier cannot start with a digit, hence the underscore; the Description
        /// restores the text 3DES.
        /// </summary>
        [Description("3DES")]
        [EncryptionAlgorithmAttr(4)]
        _3DES,
        [EncryptionAlgorithmAttr(5)]
        RC2_40,
        [EncryptionAlgorithmAttr(6)]
        RC2_128,
        [EncryptionAlgorithmAttr(7)]
        RC2,
        [EncryptionAlgorithmAttr(8)]
        RC4_40,
        [EncryptionAlgorithmAttr(9)]
        RC4_128,
        [EncryptionAlgorithmAttr(10)]
        RC4_256,
        [EncryptionAlgorithmAttr(11)]
        RC4,
        /// <summary>
        /// From code 12 the AES members group by mode, with GCM, CCM and CCM8 having only 128 and
        /// 256 sizes; AES_256 at 24 stands apart from these groups.
        /// </summary>
        [EncryptionAlgorithmAttr(12)]
        AES_CBC_128,
        [EncryptionAlgorithmAttr(13)]
        AES_CBC_192,
        [EncryptionAlgorithmAttr(14)]
        AES_CBC_256,
        [EncryptionAlgorithmAttr(15)]
        AES_CTR_128,
        [EncryptionAlgorithmAttr(16)]
        AES_CTR_192,
        [EncryptionAlgorithmAttr(17)]
        AES_CTR_256,
        [EncryptionAlgorithmAttr(18)]
        AES_GCM_128,
        [EncryptionAlgorithmAttr(19)]
        AES_GCM_256,
        [EncryptionAlgorithmAttr(20)]
        AES_CCM_128,
        [EncryptionAlgorithmAttr(21)]
        AES_CCM_256,
        [EncryptionAlgorithmAttr(22)]
        AES_CCM8_128,
        [EncryptionAlgorithmAttr(23)]
        AES_CCM8_256,
        [EncryptionAlgorithmAttr(24)]
        AES_256,
        [EncryptionAlgorithmAttr(25)]
        BLOWFISH,
        [EncryptionAlgorithmAttr(26)]
        BLOWFISH_CBC,
        [EncryptionAlgorithmAttr(27)]
        CAST_128_CBC,
        [EncryptionAlgorithmAttr(28)]
        ARCFOUR_128,
        [EncryptionAlgorithmAttr(29)]
        ARCFOUR_256,
        [EncryptionAlgorithmAttr(30)]
        ARCFOUR,
        [EncryptionAlgorithmAttr(31)]
        RIJNDAEL_CBC,
        [EncryptionAlgorithmAttr(32)]
        ACSS,
        [EncryptionAlgorithmAttr(33)]
        ARIA_128_CBC,
        [EncryptionAlgorithmAttr(34)]
        ARIA_256_CBC,
        [EncryptionAlgorithmAttr(35)]
        ARIA_128_GCM,
        [EncryptionAlgorithmAttr(36)]
        ARIA_256_GCM,
        [EncryptionAlgorithmAttr(37)]
        CAMELLIA_128_CBC,
        [EncryptionAlgorithmAttr(38)]
        CAMELLIA_256_CBC,
        [EncryptionAlgorithmAttr(39)]
        CAMELLIA_128_GCM,
        [EncryptionAlgorithmAttr(40)]
        CAMELLIA_256_GCM,
        [EncryptionAlgorithmAttr(41)]
        CHACHA20_POLY1305,
        [EncryptionAlgorithmAttr(42)]
        IDEA_CBC,
        [EncryptionAlgorithmAttr(43)]
        SEED_CBC,
        [EncryptionAlgorithmAttr(44)]
        FORTEZZA_CBC,
        [EncryptionAlgorithmAttr(45)]
        GOST28147,
        /// <summary>
        /// Unlike AES, the TWOFISH and SERPENT codes list key sizes in descending order, and the
        /// unsized TWOFISH_CBC sits at 47 between 256 and 192.
        /// </summary>
        [EncryptionAlgorithmAttr(46)]
        TWOFISH_CBC_256,
        [EncryptionAlgorithmAttr(47)]
        TWOFISH_CBC,
        [EncryptionAlgorithmAttr(48)]
        TWOFISH_CBC_192,
        [EncryptionAlgorithmAttr(49)]
        TWOFISH_CBC_128,
        [EncryptionAlgorithmAttr(50)]
        SERPENT_CBC_256,
        [EncryptionAlgorithmAttr(51)]
        SERPENT_CBC_192,
        [EncryptionAlgorithmAttr(52)]
        SERPENT_CBC_128,
        /// <summary>
        /// -16 lies outside 0 to 52, so it cannot collide with any listed code.
        /// </summary>
        [Description("Not Defined to EasySMF")]
        [EncryptionAlgorithmAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
