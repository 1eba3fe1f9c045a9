/*
 * Turns raw integer digest codes into CertDigestAlgorithm members through a dictionary that the
 * static constructor builds once from the enum's own values. The int overload returns NOT_DEFINED
 * for a code with no member, and the int? overload returns null when no value is present.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum CertDigestAlgorithm : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// MD5
        /// </summary>
        DIGALG_MD5 = 1,

        /// <summary>
        /// SHA-1
        /// </summary>
        DIGALG_SHA1 = 2,

        /// <summary>
        /// SHA-224
        /// </summary>
        DIGALG_SHA224 = 5
    }

    public static class CertDigestAlgorithmExtension
    {
        static Dictionary<int, CertDigestAlgorithm> map;

        static CertDigestAlgorithmExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, CertDigestAlgorithm>();
            // Add throws on a key already present, so every member must keep a distinct value; the
            // four values 0, 1, 2 and 5 are.
            foreach (CertDigestAlgorithm e in Enum.GetValues(typeof(CertDigestAlgorithm)))
            {
                map.Add((int)e, e);
            }
        }

        public static CertDigestAlgorithm asCertDigestAlgorithm(this int value)
        {
            CertDigestAlgorithm e;
            if (map.TryGetValue(value, out e))
                return e;
            // Unlisted codes such as 3 or 4 end up here.
            return CertDigestAlgorithm.NOT_DEFINED;
        }

        public static CertDigestAlgorithm? asCertDigestAlgorithm(this int? value)
        {
            if (!value.HasValue) return null;
            CertDigestAlgorithm e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return CertDigestAlgorithm.NOT_DEFINED;
        }
    }
}
