using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Converts between PiwWebserviceInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class PiwWebserviceInstallAgents
    {
        private static Dictionary<PiwWebserviceInstallAgent, PiwWebserviceInstallAgentAttr> attributes = new Dictionary<PiwWebserviceInstallAgent, PiwWebserviceInstallAgentAttr>();
        private static Dictionary<int, PiwWebserviceInstallAgent> valueMap = new Dictionary<int, PiwWebserviceInstallAgent>();
        static PiwWebserviceInstallAgents()
        {
            foreach (PiwWebserviceInstallAgent value in Enum.GetValues(typeof(PiwWebserviceInstallAgent)))
            {
                MemberInfo info = typeof(PiwWebserviceInstallAgent).GetField(Enum.GetName(typeof(PiwWebserviceInstallAgent), value));
                PiwWebserviceInstallAgentAttr attr = (PiwWebserviceInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(PiwWebserviceInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this PiwWebserviceInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static PiwWebserviceInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            PiwWebserviceInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return PiwWebserviceInstallAgent.NOT_DEFINED;
        }
    }
}
