using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LdbLibraryChangeAgent member.
    /// </summary>
    internal class LdbLibraryChangeAgentAttr : Attribute
    {
        internal LdbLibraryChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LdbLibraryChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LdbLibraryChangeAgents
    {
        private static Dictionary<LdbLibraryChangeAgent, LdbLibraryChangeAgentAttr> attributes = new Dictionary<LdbLibraryChangeAgent, LdbLibraryChangeAgentAttr>();
        private static Dictionary<int, LdbLibraryChangeAgent> valueMap = new Dictionary<int, LdbLibraryChangeAgent>();
        static LdbLibraryChangeAgents()
        {
            foreach (LdbLibraryChangeAgent value in Enum.GetValues(typeof(LdbLibraryChangeAgent)))
            {
                MemberInfo info = typeof(LdbLibraryChangeAgent).GetField(Enum.GetName(typeof(LdbLibraryChangeAgent), value));
                LdbLibraryChangeAgentAttr attr = (LdbLibraryChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(LdbLibraryChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LdbLibraryChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LdbLibraryChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LdbLibraryChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LdbLibraryChangeAgent.NOT_DEFINED;
        }
    }
}
