/*
 * Maps ConnectionTerminationCode members to and from the integer cause codes given by their
 * ConnectionTerminationCodeAttr attributes. The static constructor reflects over every member
 * once, after which GetDataValue and value are plain dictionary lookups in opposite directions.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    [AttributeUsage(AttributeTargets.Field)]
    internal class ConnectionTerminationCodeAttr : System.Attribute
    {
        internal ConnectionTerminationCodeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class ConnectionTerminationCodes
    {
        private static Dictionary<ConnectionTerminationCode, ConnectionTerminationCodeAttr> attributes;
        private static Dictionary<int, ConnectionTerminationCode> valueMap;

        static ConnectionTerminationCodes()
        {
            attributes = new Dictionary<ConnectionTerminationCode, ConnectionTerminationCodeAttr>();
            valueMap = new Dictionary<int, ConnectionTerminationCode>();

            foreach (ConnectionTerminationCode value in Enum.GetValues(typeof(ConnectionTerminationCode)))
            {
                FieldInfo fi = typeof(ConnectionTerminationCode).GetField(Enum.GetName(typeof(ConnectionTerminationCode), value));

                // Each member must be tagged with ConnectionTerminationCodeAttr; an untagged one
                // yields a null attr, and reading attr.value throws during type initialization.
                ConnectionTerminationCodeAttr attr = (ConnectionTerminationCodeAttr)Attribute.GetCustomAttribute(fi, typeof(ConnectionTerminationCodeAttr));
                attributes.Add(value, attr);
                // Assignment through the indexer tolerates repeated codes: the last member
                // enumerated with a given code is what value returns for it.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this ConnectionTerminationCode enumValue)
        {
            // This throws KeyNotFoundException only for an enum value that was never a declared
            // member, since every declared member was added above.
            return attributes[enumValue].value;
        }

        public static ConnectionTerminationCode? value(int? dataValue)
        {
            if (!dataValue.HasValue)
            {
                return null;
            }

            ConnectionTerminationCode result;
            if (valueMap.TryGetValue(dataValue.Value, out result))
            {
                return result;
            }

            // For example, an unmapped 0 returns null and an unmapped 12 returns NOT_DEFINED, so
            // zero counts as no code rather than an unknown one.
            if (dataValue.Value == 0)
            {
                return null;
            }

            else
            {
                return ConnectionTerminationCode.NOT_DEFINED;
            }
        }
    }
}
