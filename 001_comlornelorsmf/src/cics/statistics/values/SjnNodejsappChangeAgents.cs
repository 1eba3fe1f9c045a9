using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SjnNodejsappChangeAgent member.
    /// </summary>
    internal class SjnNodejsappChangeAgentAttr : Attribute
    {
        internal SjnNodejsappChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SjnNodejsappChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SjnNodejsappChangeAgents
    {
        private static Dictionary<SjnNodejsappChangeAgent, SjnNodejsappChangeAgentAttr> attributes = new Dictionary<SjnNodejsappChangeAgent, SjnNodejsappChangeAgentAttr>();
        private static Dictionary<int, SjnNodejsappChangeAgent> valueMap = new Dictionary<int, SjnNodejsappChangeAgent>();
        static SjnNodejsappChangeAgents()
        {
            foreach (SjnNodejsappChangeAgent value in Enum.GetValues(typeof(SjnNodejsappChangeAgent)))
            {
                MemberInfo info = typeof(SjnNodejsappChangeAgent).GetField(Enum.GetName(typeof(SjnNodejsappChangeAgent), value));
                SjnNodejsappChangeAgentAttr attr = (SjnNodejsappChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(SjnNodejsappChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SjnNodejsappChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SjnNodejsappChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SjnNodejsappChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SjnNodejsappChangeAgent.NOT_DEFINED;
        }
    }
}
