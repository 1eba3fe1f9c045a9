using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Raw protocol codes as stored in the record. They are this table's own numbering: TCP is 7
    /// here, not 6.
    /// </summary>
    public enum IPProtocol : int
    {
        NOT_DEFINED = 0,

        IPPROTO_IP = 1,

        IPPROTO_ICMP = 6,

        /// <summary>
        /// TCP
        /// </summary>
        IPPROTO_TCP = 7,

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
        /// 1, 6, 7, 8 and 17 are named.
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
