using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorChangeAgent member.
    /// </summary>
    internal class SorChangeAgentAttr : Attribute
    {
        internal SorChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorChangeAgents
    {
        private static Dictionary<SorChangeAgent, SorChangeAgentAttr> attributes = new Dictionary<SorChangeAgent, SorChangeAgentAttr>();
        private static Dictionary<int, SorChangeAgent> valueMap = new Dictionary<int, SorChangeAgent>();
        static SorChangeAgents()
        {
            foreach (SorChangeAgent value in Enum.GetValues(typeof(SorChangeAgent)))
            {
                MemberInfo info = typeof(SorChangeAgent).GetField(Enum.GetName(typeof(SorChangeAgent), value));
                SorChangeAgentAttr attr = (SorChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(SorChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorChangeAgent.NOT_DEFINED;
        }
    }
}
