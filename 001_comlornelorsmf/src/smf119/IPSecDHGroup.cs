/*
 * Turns integer Diffie-Hellman group codes into IPSecDHGroup members through a dictionary that the
 * static constructor fills once. NOT_DEFINED and IPSEC_DH_NONE share 0, so the enum holds one
 * value under two names. Any unlisted code, say 3, therefore comes back as 0, which compares equal
 * to both.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum IPSecDHGroup : Int32
    {
        NOT_DEFINED = 0,

        IPSEC_DH_NONE = 0,

        /// <summary>
        /// Diffie-Hellman Group 1
        /// </summary>
        IPSEC_DH_GROUP1 = 1,

        /// <summary>
        /// Diffie-Hellman Group 2
        /// </summary>
        IPSEC_DH_GROUP2 = 2,

        /// <summary>
        /// Diffie-Hellman Group 5
        /// </summary>
        IPSEC_DH_GROUP5 = 5,

        /// <summary>
        /// Diffie-Hellman Group 14
        /// </summary>
        IPSEC_DH_GROUP14 = 14,

        /// <summary>
        /// Diffie-Hellman Group 19
        /// </summary>
        IPSEC_DH_GROUP19 = 19,

        /// <summary>
        /// Diffie-Hellman Group 20
        /// </summary>
        IPSEC_DH_GROUP20 = 20,

        /// <summary>
        /// Diffie-Hellman Group 24
        /// </summary>
        IPSEC_DH_GROUP24 = 24
    }

    public static class IPSecDHGroupExtension
    {
        static Dictionary<int, IPSecDHGroup> map;

        static IPSecDHGroupExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, IPSecDHGroup>();
            foreach (IPSecDHGroup e in Enum.GetValues(typeof(IPSecDHGroup)))
            {
                // The indexer overwrites rather than throwing, which the two members at 0 need.
                // With Add, the static constructor would fail on the second one and every later
                // use of this class would throw.
                map[(int)e] = e;
            }
        }

        public static IPSecDHGroup asIPSecDHGroup(this int value)
        {
            IPSecDHGroup e;
            if (map.TryGetValue(value, out e))
                return e;
            return IPSecDHGroup.NOT_DEFINED;
        }

        public static IPSecDHGroup? asIPSecDHGroup(this int? value)
        {
            if (!value.HasValue) return null;
            IPSecDHGroup e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return IPSecDHGroup.NOT_DEFINED;
        }
    }
}
