/*
 * Converts raw integer codes into ConnectionTerminationCode members through a lookup table filled
 * once, on first use of the class, from every member the enum declares. Both overloads read the
 * same table, and unknown codes become NOT_DEFINED rather than an enum value with no name.
 */
using System;

namespace com.lornelor.smf.smf119
{
    public static class ConnectionTerminationCodeExtension
    {
        private static System.Collections.Generic.Dictionary<int, ConnectionTerminationCode> map;

        static ConnectionTerminationCodeExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, ConnectionTerminationCode>();
            // Each member's numeric value becomes a key, so two members sharing one value would
            // make Add throw and leave the class unusable.
            foreach (ConnectionTerminationCode i in Enum.GetValues(typeof(ConnectionTerminationCode)))
            {
                map.Add((Int32)i, i);
            }
        }

        public static ConnectionTerminationCode asConnectionTerminationCode(this Int32 value)
        {
            ConnectionTerminationCode enumValue;
            if (map.TryGetValue(value, out enumValue))
            {
                return enumValue;
            }
            return ConnectionTerminationCode.NOT_DEFINED;
        }

        public static ConnectionTerminationCode? asConnectionTerminationCode(this Int32? value)
        {
            if (!value.HasValue)
                return null;

            ConnectionTerminationCode enumValue;
            if (map.TryGetValue(value.Value, out enumValue))
            {
                return enumValue;
            }
            return ConnectionTerminationCode.NOT_DEFINED;
        }
    }
}
