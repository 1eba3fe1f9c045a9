using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EprAdaInstallAgent member.
    /// </summary>
    internal class EprAdaInstallAgentAttr : Attribute
    {
        internal EprAdaInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EprAdaInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EprAdaInstallAgents
    {
        private static Dictionary<EprAdaInstallAgent, EprAdaInstallAgentAttr> attributes = new Dictionary<EprAdaInstallAgent, EprAdaInstallAgentAttr>();
        private static Dictionary<int, EprAdaInstallAgent> valueMap = new Dictionary<int, EprAdaInstallAgent>();
        static EprAdaInstallAgents()
        {
            foreach (EprAdaInstallAgent value in Enum.GetValues(typeof(EprAdaInstallAgent)))
            {
                MemberInfo info = typeof(EprAdaInstallAgent).GetField(Enum.GetName(typeof(EprAdaInstallAgent), value));
                EprAdaInstallAgentAttr attr = (EprAdaInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(EprAdaInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EprAdaInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EprAdaInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EprAdaInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EprAdaInstallAgent.NOT_DEFINED;
        }
    }
}
