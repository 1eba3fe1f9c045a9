using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrIpconnChangeAgent member.
    /// </summary>
    internal class IsrIpconnChangeAgentAttr : Attribute
    {
        internal IsrIpconnChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrIpconnChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrIpconnChangeAgents
    {
        private static Dictionary<IsrIpconnChangeAgent, IsrIpconnChangeAgentAttr> attributes = new Dictionary<IsrIpconnChangeAgent, IsrIpconnChangeAgentAttr>();
        private static Dictionary<int, IsrIpconnChangeAgent> valueMap = new Dictionary<int, IsrIpconnChangeAgent>();
        static IsrIpconnChangeAgents()
        {
            foreach (IsrIpconnChangeAgent value in Enum.GetValues(typeof(IsrIpconnChangeAgent)))
            {
                MemberInfo info = typeof(IsrIpconnChangeAgent).GetField(Enum.GetName(typeof(IsrIpconnChangeAgent), value));
                IsrIpconnChangeAgentAttr attr = (IsrIpconnChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(IsrIpconnChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrIpconnChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrIpconnChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrIpconnChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrIpconnChangeAgent.NOT_DEFINED;
        }
    }
}
