using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LdyLibraryInstallAgent member.
    /// </summary>
    internal class LdyLibraryInstallAgentAttr : Attribute
    {
        internal LdyLibraryInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LdyLibraryInstallAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LdyLibraryInstallAgents
    {
        private static Dictionary<LdyLibraryInstallAgent, LdyLibraryInstallAgentAttr> attributes = new Dictionary<LdyLibraryInstallAgent, LdyLibraryInstallAgentAttr>();
        private static Dictionary<int, LdyLibraryInstallAgent> valueMap = new Dictionary<int, LdyLibraryInstallAgent>();
        static LdyLibraryInstallAgents()
        {
            foreach (LdyLibraryInstallAgent value in Enum.GetValues(typeof(LdyLibraryInstallAgent)))
            {
                MemberInfo info = typeof(LdyLibraryInstallAgent).GetField(Enum.GetName(typeof(LdyLibraryInstallAgent), value));
                LdyLibraryInstallAgentAttr attr = (LdyLibraryInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(LdyLibraryInstallAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LdyLibraryInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LdyLibraryInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LdyLibraryInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LdyLibraryInstallAgent.NOT_DEFINED;
        }
    }
}
