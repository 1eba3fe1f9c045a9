/*
 * Converts IPSecDHGroup members to and from the numbers on their IPSecDHGroupAttr markers. The
 * static constructor builds both lookup dictionaries by reflection on first use. The two public
 * methods only read them: GetDataValue by member and value by number.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class IPSecDHGroupAttr : Attribute
    {
        internal IPSecDHGroupAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPSecDHGroups
    {
        private static Dictionary<IPSecDHGroup, IPSecDHGroupAttr> attributes;
        private static Dictionary<int, IPSecDHGroup> valueMap;

        static IPSecDHGroups()
        {
            attributes = new Dictionary<IPSecDHGroup, IPSecDHGroupAttr>();
            valueMap = new Dictionary<int, IPSecDHGroup>();

            foreach (IPSecDHGroup testEnum in Enum.GetValues(typeof(IPSecDHGroup)))
            {
                var info = typeof(IPSecDHGroup).GetField(Enum.GetName(typeof(IPSecDHGroup), testEnum));
                IPSecDHGroupAttr attr = (IPSecDHGroupAttr)Attribute.GetCustomAttribute(info, typeof(IPSecDHGroupAttr));
                attributes.Add(testEnum, attr);
                // The map key is the marker's number, not the enum's position: GROUP_14 sits at
                // position 4 but has key 14.
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// For example, NONE returns 255.
        /// </summary>
        public static int GetDataValue(this IPSecDHGroup enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPSecDHGroup? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPSecDHGroup result;
            // A number missing from the map yields NOT_DEFINED, since 0 is always present as
            // UNKNOWN.
            if (IPSecDHGroups.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPSecDHGroup.NOT_DEFINED;
            }
        }
    }
}
