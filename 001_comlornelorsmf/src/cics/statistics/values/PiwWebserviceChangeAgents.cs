/*
 * Translates PiwWebserviceChangeAgent members to the integers set by PiwWebserviceChangeAgentAttr,
 * and translates those integers back. Reflection happens once, in the static constructor. It
 * records each member's attribute in one dictionary and the reverse pairing in another, and
 * GetDataValue and value then read those tables.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PiwWebserviceChangeAgentAttr : System.Attribute
    {
        internal PiwWebserviceChangeAgentAttr(int value)
        { this.value = value; }

        /// <summary>
        /// Assigned only by the constructor, so each member's integer is fixed.
        /// </summary>
        public int value { get; private set; }
    }

    public static class PiwWebserviceChangeAgents
    {
        private static Dictionary<PiwWebserviceChangeAgent, PiwWebserviceChangeAgentAttr> attributes = new Dictionary<PiwWebserviceChangeAgent, PiwWebserviceChangeAgentAttr>();
        private static Dictionary<int, PiwWebserviceChangeAgent> valueMap = new Dictionary<int, PiwWebserviceChangeAgent>();

        static PiwWebserviceChangeAgents()
        {
            foreach (PiwWebserviceChangeAgent enumValue in Enum.GetValues(typeof(PiwWebserviceChangeAgent)))
            {
                MemberInfo memberInfo = typeof(PiwWebserviceChangeAgent).GetField(Enum.GetName(typeof(PiwWebserviceChangeAgent), enumValue));
                // A member without this attribute yields null here, and attr.value then throws.
                // Every member, NOT_DEFINED included, must therefore be tagged.
                PiwWebserviceChangeAgentAttr attr = (PiwWebserviceChangeAgentAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PiwWebserviceChangeAgentAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PiwWebserviceChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PiwWebserviceChangeAgent> value(Nullable<int> dataValue)
        {
            // A null input returns null before any lookup.
            if (dataValue == null)
            {
                return null;
            }
            PiwWebserviceChangeAgent enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // The as cast lets the conditional mix null with an enum value.
            return dataValue.Value == 0 ? null : PiwWebserviceChangeAgent.NOT_DEFINED as Nullable<PiwWebserviceChangeAgent>;
        }
    }
}
