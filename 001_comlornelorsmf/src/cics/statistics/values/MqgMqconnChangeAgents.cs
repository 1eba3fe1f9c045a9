using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MqgMqconnChangeAgent member.
    /// </summary>
    internal class MqgMqconnChangeAgentAttr : Attribute
    {
        internal MqgMqconnChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MqgMqconnChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MqgMqconnChangeAgents
    {
        private static Dictionary<MqgMqconnChangeAgent, MqgMqconnChangeAgentAttr> attributes = new Dictionary<MqgMqconnChangeAgent, MqgMqconnChangeAgentAttr>();
        private static Dictionary<int, MqgMqconnChangeAgent> valueMap = new Dictionary<int, MqgMqconnChangeAgent>();
        static MqgMqconnChangeAgents()
        {
            foreach (MqgMqconnChangeAgent value in Enum.GetValues(typeof(MqgMqconnChangeAgent)))
            {
                MemberInfo info = typeof(MqgMqconnChangeAgent).GetField(Enum.GetName(typeof(MqgMqconnChangeAgent), value));
                MqgMqconnChangeAgentAttr attr = (MqgMqconnChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(MqgMqconnChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MqgMqconnChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MqgMqconnChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MqgMqconnChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MqgMqconnChangeAgent.NOT_DEFINED;
        }
    }
}
