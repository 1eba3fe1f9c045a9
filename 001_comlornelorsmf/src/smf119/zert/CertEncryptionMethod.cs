using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Encryption method codes. Code 0x08 means no certificate and is declared first.
    /// </summary>
    public enum CertEncryptionMethod
    {
        [CertEncryptionMethodAttr(-1)] NOT_DEFINED,
        // No certificate is associated with the connection
        [CertEncryptionMethodAttr(0x08)] NO_CERTIFICATE_IS_ASSOCIATED_WITH_THE_CONNECTION,

        // Message digest 2 (MD2)
        [CertEncryptionMethodAttr(0x01)] MESSAGE_DIGEST_2,

        // Message digest 5 (MD5)
        [CertEncryptionMethodAttr(0x02)] MESSAGE_DIGEST_5,

        // Secure Hash Algorithm (SHA-1)
        [CertEncryptionMethodAttr(0x03)] SECURE_HASH_ALGORITHM,

        // Data Encryption Standard (DES)
        [CertEncryptionMethodAttr(0x04)] DES,

        // RC2
        [CertEncryptionMethodAttr(0x05)] RC2,

        // RC4
        [CertEncryptionMethodAttr(0x06)] RC4,

        // Triple Data Encryption Standard (TDES)
        [CertEncryptionMethodAttr(0x07)] TRIPLE_DATA_ENCRYPTION_STANDARD
    }

    /// <summary>
    /// Lookup between CertEncryptionMethod members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class CertEncryptionMethods
    {
        private static Dictionary<CertEncryptionMethod, CertEncryptionMethodAttr> attributes;
        private static Dictionary<int, CertEncryptionMethod> valueMap;
        static CertEncryptionMethods()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<CertEncryptionMethod, CertEncryptionMethodAttr>();
            valueMap = new Dictionary<int, CertEncryptionMethod>();
            foreach (CertEncryptionMethod e in Enum.GetValues(typeof(CertEncryptionMethod)))
            {
                System.Reflection.MemberInfo info = typeof(CertEncryptionMethod).GetField(Enum.GetName(typeof(CertEncryptionMethod), e));
                CertEncryptionMethodAttr attr = (CertEncryptionMethodAttr)Attribute.GetCustomAttribute(info, typeof(CertEncryptionMethodAttr));

                // Add requires distinct underlying values, so alias members cannot be added here
                // as they are in CertDigestAlgorithm.
                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this CertEncryptionMethod enumValue)
        {
            // For example, NO_CERTIFICATE_IS_ASSOCIATED_WITH_THE_CONNECTION has underlying 1 but
            // code 8.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static CertEncryptionMethod? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            CertEncryptionMethod result;
            // Codes 1 to 8 resolve. 0 has no member and returns null, and 9 or above returns
            // NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return CertEncryptionMethod.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class CertEncryptionMethodAttr : Attribute
    {
        internal CertEncryptionMethodAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
