/*
 * Converts DhdTemplateInstallAgent members to the integers in their DhdTemplateInstallAgentAttr
 * and back. The static constructor reflects over every member once and fills a forward dictionary
 * and a reverse dictionary. GetDataValue depends on the forward dictionary. The value method
 * depends on the reverse dictionary and returns null or NOT_DEFINED when no member matches.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // DHD_TEMPLATE_INSTALL_AGENT attribute for enum values
    internal class DhdTemplateInstallAgentAttr : Attribute
    {
        internal DhdTemplateInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class DhdTemplateInstallAgents
    {
        private static Dictionary<DhdTemplateInstallAgent, DhdTemplateInstallAgentAttr> attributes;
        private static Dictionary<int, DhdTemplateInstallAgent> valueMap;

        static DhdTemplateInstallAgents()
        {
            attributes = new Dictionary<DhdTemplateInstallAgent, DhdTemplateInstallAgentAttr>();
            valueMap = new Dictionary<int, DhdTemplateInstallAgent>();
            // A member without the attribute leaves attr null, so attr.value throws and the type
            // fails to initialise.
            foreach(DhdTemplateInstallAgent enumValue in Enum.GetValues(typeof(DhdTemplateInstallAgent)))
            {
                MemberInfo memInfo = typeof(DhdTemplateInstallAgent).GetField(Enum.GetName(typeof(DhdTemplateInstallAgent), enumValue));
                DhdTemplateInstallAgentAttr attr = (DhdTemplateInstallAgentAttr)Attribute.GetCustomAttribute(memInfo, typeof(DhdTemplateInstallAgentAttr));
                attributes.Add(enumValue, attr);
                // Duplicate data values don't throw here; the member enumerated last keeps the
                // integer.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a cast integer that matches no member.
        /// </summary>
        public static int GetDataValue(this DhdTemplateInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        public static DhdTemplateInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            DhdTemplateInstallAgent enumValue;
            // A member mapped to 0 is found here first, before the zero-as-null check.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 10 becomes NOT_DEFINED, while unmapped 0 becomes null.
            return DhdTemplateInstallAgent.NOT_DEFINED;
        }

    }

} // namespace
