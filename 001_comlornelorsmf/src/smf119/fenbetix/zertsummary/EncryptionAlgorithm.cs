/*
 * Names the encryption algorithms and gives each one a numeric code through its attribute. The
 * codes run without gaps from 0x00 to 0x34, and NOT_DEFINED carries -16. The attribute holds the
 * code; the enum's own integer value is a separate thing.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum EncryptionAlgorithm
    {
        /// <summary>
        /// No member has an initializer, so the C# values are 0, 1, 2 and so on in declaration
        /// order. Up to SERPENT_CBC_128 (code 0x34 = 52, value 52) they match the attribute codes,
        /// but NOT_DEFINED has value 53 and code -16.
        /// </summary>
        [EncryptionAlgorithmAttr(0x00)] UNKNOWN,
        [EncryptionAlgorithmAttr(0x01)] NONE,
        [EncryptionAlgorithmAttr(0x02)] DES,
        [EncryptionAlgorithmAttr(0x03)] DES_40,
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit.
        /// </summary>
        [EncryptionAlgorithmAttr(0x04)] _3DES,
        [EncryptionAlgorithmAttr(0x05)] RC2_40,
        [EncryptionAlgorithmAttr(0x06)] RC2_128,
        [EncryptionAlgorithmAttr(0x07)] RC2,
        [EncryptionAlgorithmAttr(0x08)] RC4_40,
        [EncryptionAlgorithmAttr(0x09)] RC4_128,
        [EncryptionAlgorithmAttr(0x0A)] RC4_256,
        [EncryptionAlgorithmAttr(0x0B)] RC4,
        [EncryptionAlgorithmAttr(0x0C)] AES_CBC_128,
        [EncryptionAlgorithmAttr(0x0D)] AES_CBC_192,
        [EncryptionAlgorithmAttr(0x0E)] AES_CBC_256,
        [EncryptionAlgorithmAttr(0x0F)] AES_CTR_128,
        [EncryptionAlgorithmAttr(0x10)] AES_CTR_192,
        [EncryptionAlgorithmAttr(0x11)] AES_CTR_256,
        [EncryptionAlgorithmAttr(0x12)] AES_GCM_128,
        [EncryptionAlgorithmAttr(0x13)] AES_GCM_256,
        [EncryptionAlgorithmAttr(0x14)] AES_CCM_128,
        [EncryptionAlgorithmAttr(0x15)] AES_CCM_256,
        [EncryptionAlgorithmAttr(0x16)] AES_CCM8_128,
        [EncryptionAlgorithmAttr(0x17)] AES_CCM8_256,
        [EncryptionAlgorithmAttr(0x18)] AES_256,
        [EncryptionAlgorithmAttr(0x19)] BLOWFISH,
        [EncryptionAlgorithmAttr(0x1A)] BLOWFISH_CBC,
        [EncryptionAlgorithmAttr(0x1B)] CAST_128_CBC,
        [EncryptionAlgorithmAttr(0x1C)] ARCFOUR_128,
        [EncryptionAlgorithmAttr(0x1D)] ARCFOUR_256,
        [EncryptionAlgorithmAttr(0x1E)] ARCFOUR,
        [EncryptionAlgorithmAttr(0x1F)] RIJNDAEL_CBC,
        [EncryptionAlgorithmAttr(0x20)] ACSS,
        [EncryptionAlgorithmAttr(0x21)] ARIA_128_CBC,
        [EncryptionAlgorithmAttr(0x22)] ARIA_256_CBC,
        [EncryptionAlgorithmAttr(0x23)] ARIA_128_GCM,
        [EncryptionAlgorithmAttr(0x24)] ARIA_256_GCM,
        [EncryptionAlgorithmAttr(0x25)] CAMELLIA_128_CBC,
        [EncryptionAlgorithmAttr(0x26)] CAMELLIA_256_CBC,
        [EncryptionAlgorithmAttr(0x27)] CAMELLIA_128_GCM,
        [EncryptionAlgorithmAttr(0x28)] CAMELLIA_256_GCM,
        [EncryptionAlgorithmAttr(0x29)] CHACHA20_POLY1305,
        [EncryptionAlgorithmAttr(0x2A)] IDEA_CBC,
        [EncryptionAlgorithmAttr(0x2B)] SEED_CBC,
        [EncryptionAlgorithmAttr(0x2C)] FORTEZZA_CBC,
        [EncryptionAlgorithmAttr(0x2D)] GOST28147,
        [EncryptionAlgorithmAttr(0x2E)] TWOFISH_CBC_256,
        [EncryptionAlgorithmAttr(0x2F)] TWOFISH_CBC,
        [EncryptionAlgorithmAttr(0x30)] TWOFISH_CBC_192,
        [EncryptionAlgorithmAttr(0x31)] TWOFISH_CBC_128,
        [EncryptionAlgorithmAttr(0x32)] SERPENT_CBC_256,
        [EncryptionAlgorithmAttr(0x33)] SERPENT_CBC_192,
        [EncryptionAlgorithmAttr(0x34)] SERPENT_CBC_128,
        /// <summary>
        /// Adding a member before this one raises this member's C# value by one, but its attribute
        /// code stays at -16.
        /// </summary>
        [EncryptionAlgorithmAttr(-16)] NOT_DEFINED
    }
}
