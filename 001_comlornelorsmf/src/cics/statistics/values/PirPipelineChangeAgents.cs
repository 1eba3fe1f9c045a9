/*
 * Translates between PirPipelineChangeAgent members and the integer each one declares through
 * PirPipelineChangeAgentAttr. The static constructor reads every member's attribute once into a
 * forward and a reverse dictionary. GetDataValue uses the forward one and value uses the reverse
 * one.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Carries the integer for one enum member; the static constructor below reads it from each
    /// field.
    /// </summary>
    internal class PirPipelineChangeAgentAttr : System.Attribute
    {
        internal PirPipelineChangeAgentAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PirPipelineChangeAgents
    {
        private static Dictionary<PirPipelineChangeAgent, PirPipelineChangeAgentAttr> attributes = new Dictionary<PirPipelineChangeAgent, PirPipelineChangeAgentAttr>();
        private static Dictionary<int, PirPipelineChangeAgent> valueMap = new Dictionary<int, PirPipelineChangeAgent>();

        static PirPipelineChangeAgents()
        {
            foreach (PirPipelineChangeAgent enumValue in Enum.GetValues(typeof(PirPipelineChangeAgent)))
            {
                MemberInfo memberInfo = typeof(PirPipelineChangeAgent).GetField(Enum.GetName(typeof(PirPipelineChangeAgent), enumValue));
                // Every member must carry this attribute. Without it this call returns null,
                // attr.value then throws, and type initialization fails.
                PirPipelineChangeAgentAttr attr = (PirPipelineChangeAgentAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PirPipelineChangeAgentAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PirPipelineChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PirPipelineChangeAgent> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PirPipelineChangeAgent enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // The as cast gives both branches a nullable type so the conditional compiles. An
            // unmatched 0 yields null and any other miss yields NOT_DEFINED.
            return dataValue.Value == 0 ? null : PirPipelineChangeAgent.NOT_DEFINED as Nullable<PirPipelineChangeAgent>;
        }
    }
}
