using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Raw protocol codes as stored in the record: the standard IP protocol numbers, so TCP is 6
    /// and UDP is 17.
    /// </summary>
    public enum IPProtocol : int
    {
        NOT_DEFINED = 59998,

        IPPROTO_IP = 0,

        IPPROTO_ICMP = 1,

        /// <summary>
        /// TCP
        /// </summary>
        IPPROTO_TCP = 6,

        IPPROTO_EGP = 8,

        /// <summary>
        /// UDP
        /// </summary>
        IPPROTO_UDP = 17
    }

    public static class IPProtocolExtension
    {
        static Dictionary<int, IPProtocol> map;

        /// <summary>
        /// The lookup is filled once from the enum members, keyed by their numeric value.
        /// </summary>
        static IPProtocolExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, IPProtocol>();
            foreach (IPProtocol e in Enum.GetValues(typeof(IPProtocol)))
            {
                map.Add((int)e, e);
            }
        }

        /// <summary>
        /// Returns NOT_DEFINED for unlisted numbers. For example, 2 yields NOT_DEFINED, since only
        /// 0, 1, 6, 8 and 17 are named.
        /// </summary>
        public static IPProtocol asIPProtocol(this int value)
        {
            IPProtocol e;
            if (map.TryGetValue(value, out e))
                return e;
            return IPProtocol.NOT_DEFINED;
        }

        /// <summary>
        /// A null input returns null. A non-null unknown input returns NOT_DEFINED.
        /// </summary>
        public static IPProtocol? asIPProtocol(this int? value)
        {
            if (!value.HasValue) return null;
            IPProtocol e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return IPProtocol.NOT_DEFINED;
        }
    }
}
