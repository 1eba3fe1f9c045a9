/*
 * Looks up IPProtocol members by IP protocol number and back, using the IPProtocolAttr code on
 * each member. The static constructor fills the two dictionaries once via reflection, and value
 * handles null, 0 and unknown numbers without throwing.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class IPProtocolAttr : Attribute
    {
        internal IPProtocolAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPProtocols
    {
        private static Dictionary<IPProtocol, IPProtocolAttr> attributes;
        private static Dictionary<int, IPProtocol> valueMap;

        static IPProtocols()
        {
            attributes = new Dictionary<IPProtocol, IPProtocolAttr>();
            valueMap = new Dictionary<int, IPProtocol>();

            // Enum.GetValues yields TCP, UDP and NOT_DEFINED, so valueMap ends with the keys 6, 17
            // and -16.
            foreach (IPProtocol testEnum in Enum.GetValues(typeof(IPProtocol)))
            {
                var info = typeof(IPProtocol).GetField(Enum.GetName(typeof(IPProtocol), testEnum));
                IPProtocolAttr attr = (IPProtocolAttr)Attribute.GetCustomAttribute(info, typeof(IPProtocolAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException only for an integer cast to IPProtocol that names no member.
        /// </summary>
        public static int GetDataValue(this IPProtocol enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPProtocol? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPProtocol result;
            // For example, 17 gives UDP, 0 gives null and 1 gives NOT_DEFINED.
            if (IPProtocols.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPProtocol.NOT_DEFINED;
            }
        }
    }
}
