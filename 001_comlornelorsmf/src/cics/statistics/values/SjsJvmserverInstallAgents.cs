using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SjsJvmserverInstallAgent member.
    /// </summary>
    internal class SjsJvmserverInstallAgentAttr : Attribute
    {
        internal SjsJvmserverInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SjsJvmserverInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SjsJvmserverInstallAgents
    {
        private static Dictionary<SjsJvmserverInstallAgent, SjsJvmserverInstallAgentAttr> attributes = new Dictionary<SjsJvmserverInstallAgent, SjsJvmserverInstallAgentAttr>();
        private static Dictionary<int, SjsJvmserverInstallAgent> valueMap = new Dictionary<int, SjsJvmserverInstallAgent>();
        static SjsJvmserverInstallAgents()
        {
            foreach (SjsJvmserverInstallAgent value in Enum.GetValues(typeof(SjsJvmserverInstallAgent)))
            {
                MemberInfo info = typeof(SjsJvmserverInstallAgent).GetField(Enum.GetName(typeof(SjsJvmserverInstallAgent), value));
                SjsJvmserverInstallAgentAttr attr = (SjsJvmserverInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(SjsJvmserverInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SjsJvmserverInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SjsJvmserverInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SjsJvmserverInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SjsJvmserverInstallAgent.NOT_DEFINED;
        }
    }
}
