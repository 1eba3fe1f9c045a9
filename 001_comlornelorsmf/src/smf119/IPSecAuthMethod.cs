/*
 * Converts integer authentication codes to IPSecAuthMethod members through a dictionary that the
 * static constructor fills once from every enum value. The int overload returns NOT_DEFINED for
 * gaps such as 3, 5 or 7 and for anything above 11. The int? overload only adds a null check in
 * front of the same lookup.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum IPSecAuthMethod : Int32
    {
        /// <summary>
        /// With no initializer the first member takes 0, so a code of 0 maps to NOT_DEFINED just
        /// like any unlisted code.
        /// </summary>
        NOT_DEFINED,

        /// <summary>
        /// HMAC-SHA1-96
        /// </summary>
        IPSEC_AUTH_HMCSHA1 = 1,

        /// <summary>
        /// DES-MAC
        /// </summary>
        IPSEC_AUTH_DESMAC = 2,

        /// <summary>
        /// MD5
        /// </summary>
        IPSEC_AUTH_MD5 = 4,

        /// <summary>
        /// HMAC-MD5-96
        /// </summary>
        IPSEC_AUTH_HMCMD5 = 6,

        /// <summary>
        /// KPDK-MD5
        /// </summary>
        IPSEC_AUTH_KPDK = 8,

        /// <summary>
        /// HMAC-SHA-256
        /// </summary>
        IPSEC_AUTH_HMCSHA256 = 9,

        IPSEC_AUTH_HMSHA348 = 10,

        /// <summary>
        /// HMAC-SHA-512
        /// </summary>
        IPSEC_AUTH_HMSHA512 = 11
    }

    public static class IPSecAuthMethodExtension
    {
        static Dictionary<int, IPSecAuthMethod> map;

        static IPSecAuthMethodExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, IPSecAuthMethod>();

            foreach (IPSecAuthMethod e in Enum.GetValues(typeof(IPSecAuthMethod)))
            {
                // Add throws on a repeated key, so a new member must not reuse one of the values
                // 0, 1, 2, 4, 6, 8, 9, 10 or 11.
                map.Add((int)e, e);
            }
        }

        public static IPSecAuthMethod asIPSecAuthMethod(this int value)
        {
            IPSecAuthMethod e;
            if (map.TryGetValue(value, out e))
                return e;
            return IPSecAuthMethod.NOT_DEFINED;
        }


        public static IPSecAuthMethod? asIPSecAuthMethod(this int? value)
        {
            if (!value.HasValue) return null;
            IPSecAuthMethod e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return IPSecAuthMethod.NOT_DEFINED;
        }
    }
}
