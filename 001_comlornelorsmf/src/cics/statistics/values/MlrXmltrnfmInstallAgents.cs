using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MlrXmltrnfmInstallAgent member.
    /// </summary>
    internal class MlrXmltrnfmInstallAgentAttr : Attribute
    {
        internal MlrXmltrnfmInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MlrXmltrnfmInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MlrXmltrnfmInstallAgents
    {
        private static Dictionary<MlrXmltrnfmInstallAgent, MlrXmltrnfmInstallAgentAttr> attributes = new Dictionary<MlrXmltrnfmInstallAgent, MlrXmltrnfmInstallAgentAttr>();
        private static Dictionary<int, MlrXmltrnfmInstallAgent> valueMap = new Dictionary<int, MlrXmltrnfmInstallAgent>();
        static MlrXmltrnfmInstallAgents()
        {
            foreach (MlrXmltrnfmInstallAgent value in Enum.GetValues(typeof(MlrXmltrnfmInstallAgent)))
            {
                MemberInfo info = typeof(MlrXmltrnfmInstallAgent).GetField(Enum.GetName(typeof(MlrXmltrnfmInstallAgent), value));
                MlrXmltrnfmInstallAgentAttr attr = (MlrXmltrnfmInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(MlrXmltrnfmInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MlrXmltrnfmInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MlrXmltrnfmInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MlrXmltrnfmInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MlrXmltrnfmInstallAgent.NOT_DEFINED;
        }
    }
}
