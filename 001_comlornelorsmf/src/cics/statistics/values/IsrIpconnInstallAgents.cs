using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrIpconnInstallAgent member.
    /// </summary>
    internal class IsrIpconnInstallAgentAttr : Attribute
    {
        internal IsrIpconnInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrIpconnInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrIpconnInstallAgents
    {
        private static Dictionary<IsrIpconnInstallAgent, IsrIpconnInstallAgentAttr> attributes = new Dictionary<IsrIpconnInstallAgent, IsrIpconnInstallAgentAttr>();
        private static Dictionary<int, IsrIpconnInstallAgent> valueMap = new Dictionary<int, IsrIpconnInstallAgent>();
        static IsrIpconnInstallAgents()
        {
            foreach (IsrIpconnInstallAgent value in Enum.GetValues(typeof(IsrIpconnInstallAgent)))
            {
                MemberInfo info = typeof(IsrIpconnInstallAgent).GetField(Enum.GetName(typeof(IsrIpconnInstallAgent), value));
                IsrIpconnInstallAgentAttr attr = (IsrIpconnInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(IsrIpconnInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrIpconnInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrIpconnInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrIpconnInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrIpconnInstallAgent.NOT_DEFINED;
        }
    }
}
