/*
 * Defines the attribute storing each WbrUrimapChangeAgent member's code and a two-way converter.
 * Reflection runs once in the static constructor to fill a forward map and a reverse map.
 * GetDataValue reads the forward map, and value reads the reverse map after a null check.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class WbrUrimapChangeAgentAttr : Attribute
    {
        internal WbrUrimapChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class WbrUrimapChangeAgents
    {
        private static Dictionary<WbrUrimapChangeAgent, WbrUrimapChangeAgentAttr> attributes = new Dictionary<WbrUrimapChangeAgent, WbrUrimapChangeAgentAttr>();
        /// <summary>
        /// Code-to-member map used by value. If two members share a code, the indexer below keeps
        /// the later one.
        /// </summary>
        private static Dictionary<int, WbrUrimapChangeAgent> valueMap = new Dictionary<int, WbrUrimapChangeAgent>();
        /// <summary>
        /// The runtime runs this once before either method is first called, so lookups never see a
        /// partly filled map.
        /// </summary>
        static WbrUrimapChangeAgents()
        {
            foreach (WbrUrimapChangeAgent value in Enum.GetValues(typeof(WbrUrimapChangeAgent)))
            {
                MemberInfo info = typeof(WbrUrimapChangeAgent).GetField(Enum.GetName(typeof(WbrUrimapChangeAgent), value));
                WbrUrimapChangeAgentAttr attr = (WbrUrimapChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(WbrUrimapChangeAgentAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this WbrUrimapChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        public static WbrUrimapChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            WbrUrimapChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Fallback for codes not in the map: zero gives null and any other code gives
            // NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return WbrUrimapChangeAgent.NOT_DEFINED;
        }
    }
}
