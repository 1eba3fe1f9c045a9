using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LdyLibraryChangeAgent member.
    /// </summary>
    internal class LdyLibraryChangeAgentAttr : Attribute
    {
        internal LdyLibraryChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LdyLibraryChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LdyLibraryChangeAgents
    {
        private static Dictionary<LdyLibraryChangeAgent, LdyLibraryChangeAgentAttr> attributes = new Dictionary<LdyLibraryChangeAgent, LdyLibraryChangeAgentAttr>();
        private static Dictionary<int, LdyLibraryChangeAgent> valueMap = new Dictionary<int, LdyLibraryChangeAgent>();
        static LdyLibraryChangeAgents()
        {
            foreach (LdyLibraryChangeAgent value in Enum.GetValues(typeof(LdyLibraryChangeAgent)))
            {
                MemberInfo info = typeof(LdyLibraryChangeAgent).GetField(Enum.GetName(typeof(LdyLibraryChangeAgent), value));
                LdyLibraryChangeAgentAttr attr = (LdyLibraryChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(LdyLibraryChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LdyLibraryChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LdyLibraryChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LdyLibraryChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LdyLibraryChangeAgent.NOT_DEFINED;
        }
    }
}
