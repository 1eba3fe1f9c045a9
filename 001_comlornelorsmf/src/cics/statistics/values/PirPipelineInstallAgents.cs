/*
 * Pairs PirPipelineInstallAgent members with the integers set in their PirPipelineInstallAgentAttr
 * and converts in either direction. Reflection runs once, in the static constructor, which fills
 * two dictionaries. GetDataValue maps a member to its number, and value maps a nullable number to
 * a nullable member.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PirPipelineInstallAgentAttr : System.Attribute
    {
        internal PirPipelineInstallAgentAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PirPipelineInstallAgents
    {
        /// <summary>
        /// Holds one entry per enum member. Add throws on a repeated key, so members that share an
        /// underlying value break initialization.
        /// </summary>
        private static Dictionary<PirPipelineInstallAgent, PirPipelineInstallAgentAttr> attributes = new Dictionary<PirPipelineInstallAgent, PirPipelineInstallAgentAttr>();
        private static Dictionary<int, PirPipelineInstallAgent> valueMap = new Dictionary<int, PirPipelineInstallAgent>();

        static PirPipelineInstallAgents()
        {
            foreach (PirPipelineInstallAgent enumValue in Enum.GetValues(typeof(PirPipelineInstallAgent)))
            {
                MemberInfo memberInfo = typeof(PirPipelineInstallAgent).GetField(Enum.GetName(typeof(PirPipelineInstallAgent), enumValue));
                PirPipelineInstallAgentAttr attr = (PirPipelineInstallAgentAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PirPipelineInstallAgentAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PirPipelineInstallAgent enumValue)
        {
            // This is an extension method. A member not in the table, such as a cast integer,
            // throws KeyNotFoundException.
            return attributes[enumValue].value;
        }

        public static Nullable<PirPipelineInstallAgent> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PirPipelineInstallAgent enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // Example: if no member is tagged 0 or 12, input 0 returns null and input 12 returns
            // NOT_DEFINED.
            return dataValue.Value == 0 ? null : PirPipelineInstallAgent.NOT_DEFINED as Nullable<PirPipelineInstallAgent>;
        }
    }
}
