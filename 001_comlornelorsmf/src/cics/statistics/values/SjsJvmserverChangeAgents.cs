using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SjsJvmserverChangeAgent member.
    /// </summary>
    internal class SjsJvmserverChangeAgentAttr : Attribute
    {
        internal SjsJvmserverChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SjsJvmserverChangeAgent members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SjsJvmserverChangeAgents
    {
        private static Dictionary<SjsJvmserverChangeAgent, SjsJvmserverChangeAgentAttr> attributes = new Dictionary<SjsJvmserverChangeAgent, SjsJvmserverChangeAgentAttr>();
        private static Dictionary<int, SjsJvmserverChangeAgent> valueMap = new Dictionary<int, SjsJvmserverChangeAgent>();
        static SjsJvmserverChangeAgents()
        {
            foreach (SjsJvmserverChangeAgent value in Enum.GetValues(typeof(SjsJvmserverChangeAgent)))
            {
                MemberInfo info = typeof(SjsJvmserverChangeAgent).GetField(Enum.GetName(typeof(SjsJvmserverChangeAgent), value));
                SjsJvmserverChangeAgentAttr attr = (SjsJvmserverChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(SjsJvmserverChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SjsJvmserverChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SjsJvmserverChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SjsJvmserverChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SjsJvmserverChangeAgent.NOT_DEFINED;
        }
    }
}
