using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MqrMqmonChangeAgent member.
    /// </summary>
    internal class MqrMqmonChangeAgentAttr : Attribute
    {
        internal MqrMqmonChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MqrMqmonChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MqrMqmonChangeAgents
    {
        private static Dictionary<MqrMqmonChangeAgent, MqrMqmonChangeAgentAttr> attributes = new Dictionary<MqrMqmonChangeAgent, MqrMqmonChangeAgentAttr>();
        private static Dictionary<int, MqrMqmonChangeAgent> valueMap = new Dictionary<int, MqrMqmonChangeAgent>();
        static MqrMqmonChangeAgents()
        {
            foreach (MqrMqmonChangeAgent value in Enum.GetValues(typeof(MqrMqmonChangeAgent)))
            {
                MemberInfo info = typeof(MqrMqmonChangeAgent).GetField(Enum.GetName(typeof(MqrMqmonChangeAgent), value));
                MqrMqmonChangeAgentAttr attr = (MqrMqmonChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(MqrMqmonChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MqrMqmonChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MqrMqmonChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MqrMqmonChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MqrMqmonChangeAgent.NOT_DEFINED;
        }
    }
}
