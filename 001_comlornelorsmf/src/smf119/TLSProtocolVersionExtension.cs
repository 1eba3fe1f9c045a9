/*
 * Maps raw integers to TLSProtocolVersion members through a dictionary filled once, in the static
 * constructor, from every declared member. Unmatched values return NOT_DEFINED, and null input
 * stays null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public static class TLSProtocolVersionExtension
    {
        // TLSProtocolVersion extensions
        private static Dictionary<Int32, TLSProtocolVersion> map;
        static TLSProtocolVersionExtension()
        {
            map = new Dictionary<Int32, TLSProtocolVersion>();
            foreach (TLSProtocolVersion v in Enum.GetValues(typeof(TLSProtocolVersion)))
            {
                // Keys are the hex-composed version values. A repeated value among the members
                // would make Add throw when the type initializes.
                map.Add((Int32)v, v);
            }
        }

        public static TLSProtocolVersion asTLSProtocolVersion(this Int32 value)
        {
            TLSProtocolVersion result;
            if (map.TryGetValue(value, out result))
            {
                return result;
            }
            else
            {
                return TLSProtocolVersion.NOT_DEFINED;
            }
        }

        /// <summary>
        /// For example, 0x0304 gives TLSV1_3 and 0x0305 gives NOT_DEFINED. A decimal 303 also gives
        /// NOT_DEFINED, because it is 0x012F, not 0x0303.
        /// </summary>
        public static TLSProtocolVersion? asTLSProtocolVersion(this Int32? value)
        {
            TLSProtocolVersion result;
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
                return TLSProtocolVersion.NOT_DEFINED;
            }
        }

    }
}
