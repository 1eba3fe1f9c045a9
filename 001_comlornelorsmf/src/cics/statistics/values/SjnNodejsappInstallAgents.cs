using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SjnNodejsappInstallAgent member.
    /// </summary>
    internal class SjnNodejsappInstallAgentAttr : Attribute
    {
        internal SjnNodejsappInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SjnNodejsappInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SjnNodejsappInstallAgents
    {
        private static Dictionary<SjnNodejsappInstallAgent, SjnNodejsappInstallAgentAttr> attributes = new Dictionary<SjnNodejsappInstallAgent, SjnNodejsappInstallAgentAttr>();
        private static Dictionary<int, SjnNodejsappInstallAgent> valueMap = new Dictionary<int, SjnNodejsappInstallAgent>();
        static SjnNodejsappInstallAgents()
        {
            foreach (SjnNodejsappInstallAgent value in Enum.GetValues(typeof(SjnNodejsappInstallAgent)))
            {
                MemberInfo info = typeof(SjnNodejsappInstallAgent).GetField(Enum.GetName(typeof(SjnNodejsappInstallAgent), value));
                SjnNodejsappInstallAgentAttr attr = (SjnNodejsappInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(SjnNodejsappInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SjnNodejsappInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SjnNodejsappInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SjnNodejsappInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SjnNodejsappInstallAgent.NOT_DEFINED;
        }
    }
}
