/*
 * Maps raw integers to TLSNegotiatedkeyShare members through a dictionary built once from every
 * declared member. Any unmatched integer yields NOT_DEFINED. The nullable overload passes null
 * through unchanged.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public static class TLSNegotiatedkeyShareExtension
    {
        // TLSNegotiatedkeyShare extensions
        private static Dictionary<Int32, TLSNegotiatedkeyShare> map;
        static TLSNegotiatedkeyShareExtension()
        {
            map = new Dictionary<Int32, TLSNegotiatedkeyShare>();
            foreach (TLSNegotiatedkeyShare v in Enum.GetValues(typeof(TLSNegotiatedkeyShare)))
            {
                // Keys come from casting each member to Int32. A duplicate value among the members
                // would make Add throw during type initialization.
                map.Add((Int32)v, v);
            }
        }

        public static TLSNegotiatedkeyShare asTLSNegotiatedkeyShare(this Int32 value)
        {
            TLSNegotiatedkeyShare result;
            if (map.TryGetValue(value, out result))
            {
                return result;
            }
            else
            {
                return TLSNegotiatedkeyShare.NOT_DEFINED;
            }
        }

        /// <summary>
        /// For example, 5 gives X25519, 12 gives NOT_DEFINED, and a null input returns null without
        /// a lookup.
        /// </summary>
        public static TLSNegotiatedkeyShare? asTLSNegotiatedkeyShare(this Int32? value)
        {
            TLSNegotiatedkeyShare result;
            if(!value.HasValue)
            {
                return null;
            }
            if (map.TryGetValue(value.Value, out result))
            {
                return result;
            }
            else
            {
                return TLSNegotiatedkeyShare.NOT_DEFINED;
            }
        }

    }
}
