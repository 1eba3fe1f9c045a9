/*
 * Maps DhdTemplateChangeAgent members to the integers carried by their DhdTemplateChangeAgentAttr,
 * and maps raw integers back. The static constructor runs once before first use and fills two
 * dictionaries from every member's attribute. GetDataValue reads the member-to-attribute
 * dictionary, and value reads the integer-to-member dictionary, falling back to null or
 * NOT_DEFINED.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // DHD_TEMPLATE_CHANGE_AGENT attribute for enum values
    internal class DhdTemplateChangeAgentAttr : Attribute
    {
        internal DhdTemplateChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class DhdTemplateChangeAgents
    {
        private static Dictionary<DhdTemplateChangeAgent, DhdTemplateChangeAgentAttr> attributes;
        private static Dictionary<int, DhdTemplateChangeAgent> valueMap;

        static DhdTemplateChangeAgents()
        {
            attributes = new Dictionary<DhdTemplateChangeAgent, DhdTemplateChangeAgentAttr>();
            valueMap = new Dictionary<int, DhdTemplateChangeAgent>();
            // Every member, NOT_DEFINED included, must carry the attribute, or attr is null and
            // initialisation throws at attr.value.
            foreach(DhdTemplateChangeAgent enumValue in Enum.GetValues(typeof(DhdTemplateChangeAgent)))
            {
                MemberInfo memInfo = typeof(DhdTemplateChangeAgent).GetField(Enum.GetName(typeof(DhdTemplateChangeAgent), enumValue));
                DhdTemplateChangeAgentAttr attr = (DhdTemplateChangeAgentAttr)Attribute.GetCustomAttribute(memInfo, typeof(DhdTemplateChangeAgentAttr));
                attributes.Add(enumValue, attr);
                // The indexer lets duplicate data values pass; the member enumerated last is what
                // value returns.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a cast integer that names no member.
        /// </summary>
        public static int GetDataValue(this DhdTemplateChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        public static DhdTemplateChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            DhdTemplateChangeAgent enumValue;
            // A member carrying 0 is returned here, so the zero rule below only covers an unmapped
            // 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 7 returns NOT_DEFINED.
            return DhdTemplateChangeAgent.NOT_DEFINED;
        }

    }

} // namespace
