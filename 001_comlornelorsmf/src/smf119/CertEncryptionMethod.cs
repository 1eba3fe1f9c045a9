/*
 * Maps integer key-type codes 0 through 10 to enum members for readable comparisons. The static
 * constructor walks Enum.GetValues once to fill a dictionary keyed by the integer value, and both
 * extension methods read it. The int overload falls back to NOT_DEFINED for any code outside 0 to
 * 10. The int? overload returns null when no value is present and otherwise does the same lookup.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum CertEncryptionMethod : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// RSA
        /// </summary>
        KEYTYPE_RSA = 1,

        KEYTYPE_DH = 2,

        KEYTYPE_DSA = 3,

        KEYTYPE_DH_RSA = 4,

        KEYTYPE_DH_DSA = 5,

        /// <summary>
        /// ECC
        /// </summary>
        KEYTYPE_ECC = 6,

        KEYTYPE_ECC_RSA = 7,

        KEYTYPE_ECC_DSA = 8,

        KEYTYPE_ECC_ECDSA = 9,

        KEYTYPE_ECC_EC = 10
    }

    public static class CertEncryptionMethodExtension
    {
        static Dictionary<int, CertEncryptionMethod> map;

        static CertEncryptionMethodExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, CertEncryptionMethod>();
            foreach (CertEncryptionMethod e in Enum.GetValues(typeof(CertEncryptionMethod)))
            {
                // Add would throw on a repeated key; the eleven values here are distinct.
                map.Add((int)e, e);
            }
        }

        public static CertEncryptionMethod asCertEncryptionMethod(this int value)
        {
            CertEncryptionMethod e;
            if (map.TryGetValue(value, out e))
                return e;
            return CertEncryptionMethod.NOT_DEFINED;
        }

        public static CertEncryptionMethod? asCertEncryptionMethod(this int? value)
        {
            if (!value.HasValue) return null;
            CertEncryptionMethod e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return CertEncryptionMethod.NOT_DEFINED;
        }
    }
}
