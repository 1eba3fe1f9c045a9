using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EcrEbChangeAgent member.
    /// </summary>
    internal class EcrEbChangeAgentAttr : Attribute
    {
        internal EcrEbChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EcrEbChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EcrEbChangeAgents
    {
        private static Dictionary<EcrEbChangeAgent, EcrEbChangeAgentAttr> attributes = new Dictionary<EcrEbChangeAgent, EcrEbChangeAgentAttr>();
        private static Dictionary<int, EcrEbChangeAgent> valueMap = new Dictionary<int, EcrEbChangeAgent>();
        static EcrEbChangeAgents()
        {
            foreach (EcrEbChangeAgent value in Enum.GetValues(typeof(EcrEbChangeAgent)))
            {
                MemberInfo info = typeof(EcrEbChangeAgent).GetField(Enum.GetName(typeof(EcrEbChangeAgent), value));
                EcrEbChangeAgentAttr attr = (EcrEbChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(EcrEbChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EcrEbChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EcrEbChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EcrEbChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EcrEbChangeAgent.NOT_DEFINED;
        }
    }
}
