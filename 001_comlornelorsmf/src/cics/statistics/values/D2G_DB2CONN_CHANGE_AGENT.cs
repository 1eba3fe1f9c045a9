/*
 * Translates between D2gDb2connChangeAgent members and the integers carried in their
 * D2gDb2connChangeAgentAttr. The static constructor reads each member's attribute once by
 * reflection and fills two tables. GetDataValue reads the member-to-attribute table, and value
 * reads the integer-to-member table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2G_DB2CONN_CHANGE_AGENT attribute for enum values
    internal class D2gDb2connChangeAgentAttr : Attribute
    {
        internal D2gDb2connChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2gDb2connChangeAgents
    {
        private static Dictionary<D2gDb2connChangeAgent, D2gDb2connChangeAgentAttr> attributes;
        private static Dictionary<int, D2gDb2connChangeAgent> valueMap;

        static D2gDb2connChangeAgents()
        {
            attributes = new Dictionary<D2gDb2connChangeAgent, D2gDb2connChangeAgentAttr>();
            valueMap = new Dictionary<int, D2gDb2connChangeAgent>();
            // Every member, NOT_DEFINED included, must carry the attribute. A missing one leaves
            // attr null, so reading attr.value throws and the type fails to initialise.
            foreach(D2gDb2connChangeAgent enumValue in Enum.GetValues(typeof(D2gDb2connChangeAgent)))
            {
                MemberInfo memInfo = typeof(D2gDb2connChangeAgent).GetField(Enum.GetName(typeof(D2gDb2connChangeAgent), enumValue));
                D2gDb2connChangeAgentAttr attr = (D2gDb2connChangeAgentAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2gDb2connChangeAgentAttr));
                attributes.Add(enumValue, attr);
                // The indexer is used rather than Add, so two members sharing a data value don't
                // throw; the member enumerated last wins the reverse lookup.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an integer cast to the enum that names no member.
        /// </summary>
        public static int GetDataValue(this D2gDb2connChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2gDb2connChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2gDb2connChangeAgent enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, 7 with no member carrying 7 yields NOT_DEFINED, while unmapped 0 yields
            // null.
            return D2gDb2connChangeAgent.NOT_DEFINED;
        }

    }

} // namespace
