using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EprAdaChangeAgent member.
    /// </summary>
    internal class EprAdaChangeAgentAttr : Attribute
    {
        internal EprAdaChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EprAdaChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EprAdaChangeAgents
    {
        private static Dictionary<EprAdaChangeAgent, EprAdaChangeAgentAttr> attributes = new Dictionary<EprAdaChangeAgent, EprAdaChangeAgentAttr>();
        private static Dictionary<int, EprAdaChangeAgent> valueMap = new Dictionary<int, EprAdaChangeAgent>();
        static EprAdaChangeAgents()
        {
            foreach (EprAdaChangeAgent value in Enum.GetValues(typeof(EprAdaChangeAgent)))
            {
                MemberInfo info = typeof(EprAdaChangeAgent).GetField(Enum.GetName(typeof(EprAdaChangeAgent), value));
                EprAdaChangeAgentAttr attr = (EprAdaChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(EprAdaChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EprAdaChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EprAdaChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EprAdaChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EprAdaChangeAgent.NOT_DEFINED;
        }
    }
}
