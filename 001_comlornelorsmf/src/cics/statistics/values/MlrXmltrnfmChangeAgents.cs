using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MlrXmltrnfmChangeAgent member.
    /// </summary>
    internal class MlrXmltrnfmChangeAgentAttr : Attribute
    {
        internal MlrXmltrnfmChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MlrXmltrnfmChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MlrXmltrnfmChangeAgents
    {
        private static Dictionary<MlrXmltrnfmChangeAgent, MlrXmltrnfmChangeAgentAttr> attributes = new Dictionary<MlrXmltrnfmChangeAgent, MlrXmltrnfmChangeAgentAttr>();
        private static Dictionary<int, MlrXmltrnfmChangeAgent> valueMap = new Dictionary<int, MlrXmltrnfmChangeAgent>();
        static MlrXmltrnfmChangeAgents()
        {
            foreach (MlrXmltrnfmChangeAgent value in Enum.GetValues(typeof(MlrXmltrnfmChangeAgent)))
            {
                MemberInfo info = typeof(MlrXmltrnfmChangeAgent).GetField(Enum.GetName(typeof(MlrXmltrnfmChangeAgent), value));
                MlrXmltrnfmChangeAgentAttr attr = (MlrXmltrnfmChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(MlrXmltrnfmChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MlrXmltrnfmChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MlrXmltrnfmChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MlrXmltrnfmChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MlrXmltrnfmChangeAgent.NOT_DEFINED;
        }
    }
}
