/*
 * Maps the integer protocol codes 0, 1, 2 and 4 to enum members via a dictionary built once from
 * Enum.GetValues. Any other code falls back to NOT_DEFINED, and a null int? returns null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum IPSecAuthProto : Int32
    {
        NOT_DEFINED = 0,

        IPSEC_AUTH_AH = 1,

        IPSEC_AUTH_ESP = 2,

        /// <summary>
        /// 3 is not a member, so a code of 3 returns NOT_DEFINED while 4 returns
        /// IPSEC_AUTH_COMPRESSION_FIRST.
        /// </summary>
        IPSEC_AUTH_COMPRESSION_FIRST = 4
    }

    public static class IPSecAuthProtoExtension
    {
        static Dictionary<int, IPSecAuthProto> map;

        static IPSecAuthProtoExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, IPSecAuthProto>();

            foreach (IPSecAuthProto e in Enum.GetValues(typeof(IPSecAuthProto)))
            {
                // Add throws on a duplicate key; the four values are distinct.
                map.Add((int)e, e);
            }
        }

        public static IPSecAuthProto asIPSecAuthProto(this int value)
        {
            IPSecAuthProto e;
            if (map.TryGetValue(value, out e))
                return e;
            return IPSecAuthProto.NOT_DEFINED;
        }

        public static IPSecAuthProto? asIPSecAuthProto(this int? value)
        {
            if (!value.HasValue) return null;
            IPSecAuthProto e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return IPSecAuthProto.NOT_DEFINED;
        }
    }
}
