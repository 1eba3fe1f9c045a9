/*
 * Converts integer encapsulation codes to enum members by looking them up in a dictionary built
 * once from the enum's values. Because NOT_DEFINED and IPSEC_TRANSPORT_MODE are both 0, an
 * unlisted code such as 5 returns a value equal to IPSEC_TRANSPORT_MODE. Only 1 yields
 * IPSEC_TUNNEL_MODE.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum IPSecEncapsulationMode : Int32
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// Transport IP not encapsulated
        /// </summary>
        IPSEC_TRANSPORT_MODE = 0,

        /// <summary>
        /// Tunnel IP is encapsulated
        /// </summary>
        IPSEC_TUNNEL_MODE = 1
    }

    public static class IPSecEncapsulationModeExtension
    {
        static Dictionary<int, IPSecEncapsulationMode> map;

        static IPSecEncapsulationModeExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, IPSecEncapsulationMode>();
            foreach (IPSecEncapsulationMode e in Enum.GetValues(typeof(IPSecEncapsulationMode)))
            {
                // Assignment instead of Add lets the second member with value 0 overwrite the
                // first without an exception.
                map[(int)e] = e;
            }
        }

        public static IPSecEncapsulationMode asIPSecEncapsulationMode(this int value)
        {
            IPSecEncapsulationMode e;
            if (map.TryGetValue(value, out e))
                return e;
            return IPSecEncapsulationMode.NOT_DEFINED;
        }

        public static IPSecEncapsulationMode? asIPSecEncapsulationMode(this int? value)
        {
            if (!value.HasValue) return null;
            IPSecEncapsulationMode e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return IPSecEncapsulationMode.NOT_DEFINED;
        }
    }
}
