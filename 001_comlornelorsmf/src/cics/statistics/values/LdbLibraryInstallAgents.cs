using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LdbLibraryInstallAgent member.
    /// </summary>
    internal class LdbLibraryInstallAgentAttr : Attribute
    {
        internal LdbLibraryInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LdbLibraryInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LdbLibraryInstallAgents
    {
        private static Dictionary<LdbLibraryInstallAgent, LdbLibraryInstallAgentAttr> attributes = new Dictionary<LdbLibraryInstallAgent, LdbLibraryInstallAgentAttr>();
        private static Dictionary<int, LdbLibraryInstallAgent> valueMap = new Dictionary<int, LdbLibraryInstallAgent>();
        static LdbLibraryInstallAgents()
        {
            foreach (LdbLibraryInstallAgent value in Enum.GetValues(typeof(LdbLibraryInstallAgent)))
            {
                MemberInfo info = typeof(LdbLibraryInstallAgent).GetField(Enum.GetName(typeof(LdbLibraryInstallAgent), value));
                LdbLibraryInstallAgentAttr attr = (LdbLibraryInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(LdbLibraryInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LdbLibraryInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LdbLibraryInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LdbLibraryInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LdbLibraryInstallAgent.NOT_DEFINED;
        }
    }
}
