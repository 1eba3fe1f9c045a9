/*
 * Declares the attribute that stores each W2rAtomservChangeAgent member's code, and a converter
 * between members and codes. One reflection pass in the static constructor fills a
 * member-to-attribute map and a code-to-member map. GetDataValue reads the first map and value
 * reads the second.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class W2rAtomservChangeAgentAttr : Attribute
    {
        internal W2rAtomservChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class W2rAtomservChangeAgents
    {
        private static Dictionary<W2rAtomservChangeAgent, W2rAtomservChangeAgentAttr> attributes = new Dictionary<W2rAtomservChangeAgent, W2rAtomservChangeAgentAttr>();
        private static Dictionary<int, W2rAtomservChangeAgent> valueMap = new Dictionary<int, W2rAtomservChangeAgent>();
        /// <summary>
        /// The runtime runs this once before the first call to GetDataValue or value, so both maps
        /// are complete before any lookup.
        /// </summary>
        static W2rAtomservChangeAgents()
        {
            foreach (W2rAtomservChangeAgent value in Enum.GetValues(typeof(W2rAtomservChangeAgent)))
            {
                MemberInfo info = typeof(W2rAtomservChangeAgent).GetField(Enum.GetName(typeof(W2rAtomservChangeAgent), value));
                W2rAtomservChangeAgentAttr attr = (W2rAtomservChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(W2rAtomservChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this W2rAtomservChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        public static W2rAtomservChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            W2rAtomservChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(3) is DREPAPI, value(0) is null and value(5) is NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return W2rAtomservChangeAgent.NOT_DEFINED;
        }
    }
}
