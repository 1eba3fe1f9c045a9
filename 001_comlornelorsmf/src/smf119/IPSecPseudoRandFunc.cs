/*
 * Follows the same lookup pattern as the other code enums, but the enum has a single member, so
 * the dictionary holds only the key 0.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum IPSecPseudoRandFunc : Int32
    {
        NOT_DEFINED = 0,
    }

    public static class IPSecPseudoRandFuncExtension
    {
        static Dictionary<int, IPSecPseudoRandFunc> map;

        static IPSecPseudoRandFuncExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, IPSecPseudoRandFunc>();
            foreach (IPSecPseudoRandFunc e in Enum.GetValues(typeof(IPSecPseudoRandFunc)))
            {
                map.Add((int)e, e);
            }
        }

        /// <summary>
        /// Every int, matched or not, returns NOT_DEFINED, since that is both the only entry and
        /// the fallback.
        /// </summary>
        public static IPSecPseudoRandFunc asIPSecPseudoRandFunc(this int value)
        {
            IPSecPseudoRandFunc e;
            if (map.TryGetValue(value, out e))
                return e;
            return IPSecPseudoRandFunc.NOT_DEFINED;
        }

        public static IPSecPseudoRandFunc? asIPSecPseudoRandFunc(this int? value)
        {
            // Null is the one input that yields something else.
            if (!value.HasValue) return null;
            IPSecPseudoRandFunc e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return IPSecPseudoRandFunc.NOT_DEFINED;
        }
    }
}
