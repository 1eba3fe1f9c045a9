using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one RlrBundleInstallAgent member.
    /// </summary>
    internal class RlrBundleInstallAgentAttr : Attribute
    {
        internal RlrBundleInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between RlrBundleInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class RlrBundleInstallAgents
    {
        private static Dictionary<RlrBundleInstallAgent, RlrBundleInstallAgentAttr> attributes = new Dictionary<RlrBundleInstallAgent, RlrBundleInstallAgentAttr>();
        private static Dictionary<int, RlrBundleInstallAgent> valueMap = new Dictionary<int, RlrBundleInstallAgent>();
        static RlrBundleInstallAgents()
        {
            foreach (RlrBundleInstallAgent value in Enum.GetValues(typeof(RlrBundleInstallAgent)))
            {
                MemberInfo info = typeof(RlrBundleInstallAgent).GetField(Enum.GetName(typeof(RlrBundleInstallAgent), value));
                RlrBundleInstallAgentAttr attr = (RlrBundleInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(RlrBundleInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this RlrBundleInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static RlrBundleInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            RlrBundleInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return RlrBundleInstallAgent.NOT_DEFINED;
        }
    }
}
