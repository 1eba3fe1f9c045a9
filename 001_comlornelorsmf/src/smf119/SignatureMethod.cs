/*
 * Maps integer signature codes 0 to 4 to SignatureMethod members using a dictionary filled once by
 * the static constructor from Enum.GetValues. Codes outside that range give NOT_DEFINED from the
 * int overload. The int? overload returns null for no value and otherwise does the same lookup.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum SignatureMethod : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// RSA
        /// </summary>
        SIGALG_PK1 = 1,

        /// <summary>
        /// DSA
        /// </summary>
        SIGALG_PK7 = 2,

        SIGALG_PK9 = 3,

        SIGALG_PK12 = 4
    }

    public static class SignatureMethodExtension
    {
        static Dictionary<int, SignatureMethod> map;

        static SignatureMethodExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, SignatureMethod>();
            foreach (SignatureMethod e in Enum.GetValues(typeof(SignatureMethod)))
            {
                // Add throws on a repeated key, so each member needs its own value.
                map.Add((int)e, e);
            }
        }

        public static SignatureMethod asSignatureMethod(this int value)
        {
            SignatureMethod e;
            if (map.TryGetValue(value, out e))
                return e;
            return SignatureMethod.NOT_DEFINED;
        }

        public static SignatureMethod? asSignatureMethod(this int? value)
        {
            if (!value.HasValue) return null;
            SignatureMethod e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return SignatureMethod.NOT_DEFINED;
        }
    }
}
