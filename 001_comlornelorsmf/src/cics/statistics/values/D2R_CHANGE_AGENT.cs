/*
 * Maps D2rChangeAgent members to the integers in their D2rChangeAgentAttr and back. A single
 * reflection pass in the static constructor fills a forward dictionary and a reverse dictionary.
 * GetDataValue uses the forward dictionary, and value uses the reverse one with fallbacks for
 * null, 0 and unknown integers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2R_CHANGE_AGENT attribute for enum values
    internal class D2rChangeAgentAttr : Attribute
    {
        internal D2rChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2rChangeAgents
    {
        private static Dictionary<D2rChangeAgent, D2rChangeAgentAttr> attributes;
        private static Dictionary<int, D2rChangeAgent> valueMap;

        static D2rChangeAgents()
        {
            attributes = new Dictionary<D2rChangeAgent, D2rChangeAgentAttr>();
            valueMap = new Dictionary<int, D2rChangeAgent>();
            // Every member must carry the attribute, or attr is null and attr.value throws during
            // initialisation.
            foreach(D2rChangeAgent enumValue in Enum.GetValues(typeof(D2rChangeAgent)))
            {
                MemberInfo memInfo = typeof(D2rChangeAgent).GetField(Enum.GetName(typeof(D2rChangeAgent), enumValue));
                D2rChangeAgentAttr attr = (D2rChangeAgentAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2rChangeAgentAttr));
                attributes.Add(enumValue, attr);
                // Repeated data values overwrite here, so value returns the member enumerated
                // last.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an enum value that matches no member.
        /// </summary>
        public static int GetDataValue(this D2rChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2rChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2rChangeAgent enumValue;
            // A member carrying 0 is found here, before the zero check.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 6 returns NOT_DEFINED.
            return D2rChangeAgent.NOT_DEFINED;
        }

    }

} // namespace
