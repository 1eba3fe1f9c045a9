using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorInstallAgent member.
    /// </summary>
    internal class SorInstallAgentAttr : Attribute
    {
        internal SorInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorInstallAgents
    {
        private static Dictionary<SorInstallAgent, SorInstallAgentAttr> attributes = new Dictionary<SorInstallAgent, SorInstallAgentAttr>();
        private static Dictionary<int, SorInstallAgent> valueMap = new Dictionary<int, SorInstallAgent>();
        static SorInstallAgents()
        {
            foreach (SorInstallAgent value in Enum.GetValues(typeof(SorInstallAgent)))
            {
                MemberInfo info = typeof(SorInstallAgent).GetField(Enum.GetName(typeof(SorInstallAgent), value));
                SorInstallAgentAttr attr = (SorInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(SorInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorInstallAgent.NOT_DEFINED;
        }
    }
}
