using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MqgMqconnInstallAgent member.
    /// </summary>
    internal class MqgMqconnInstallAgentAttr : Attribute
    {
        internal MqgMqconnInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MqgMqconnInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MqgMqconnInstallAgents
    {
        private static Dictionary<MqgMqconnInstallAgent, MqgMqconnInstallAgentAttr> attributes = new Dictionary<MqgMqconnInstallAgent, MqgMqconnInstallAgentAttr>();
        private static Dictionary<int, MqgMqconnInstallAgent> valueMap = new Dictionary<int, MqgMqconnInstallAgent>();
        static MqgMqconnInstallAgents()
        {
            foreach (MqgMqconnInstallAgent value in Enum.GetValues(typeof(MqgMqconnInstallAgent)))
            {
                MemberInfo info = typeof(MqgMqconnInstallAgent).GetField(Enum.GetName(typeof(MqgMqconnInstallAgent), value));
                MqgMqconnInstallAgentAttr attr = (MqgMqconnInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(MqgMqconnInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MqgMqconnInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MqgMqconnInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MqgMqconnInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MqgMqconnInstallAgent.NOT_DEFINED;
        }
    }
}
