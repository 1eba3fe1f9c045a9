/*
 * Converts between TqrChangeAgent members and the integer codes held by each member's
 * TqrChangeAgentAttr. The static constructor fills both maps once by reflection, and GetDataValue
 * and value only read them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    public static class TqrChangeAgents
    {
        private static Dictionary<TqrChangeAgent, TqrChangeAgentAttr> attributes = new Dictionary<TqrChangeAgent, TqrChangeAgentAttr>();
        private static Dictionary<int, TqrChangeAgent> valueMap = new Dictionary<int, TqrChangeAgent>();
        static TqrChangeAgents()
        {
            foreach (TqrChangeAgent value in Enum.GetValues(typeof(TqrChangeAgent)))
            {
                MemberInfo info = typeof(TqrChangeAgent).GetField(Enum.GetName(typeof(TqrChangeAgent), value));
                TqrChangeAgentAttr attr = (TqrChangeAgentAttr)Attribute.GetCustomAttribute(info, typeof(TqrChangeAgentAttr));

                attributes.Add(value, attr);
                // Indexer assignment rather than Add: if two members carry the same code, the
                // member enumerated later silently owns that code in the reverse lookup.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrChangeAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        public static TqrChangeAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrChangeAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // A zero with no member reads as absent and gives null. Any other unmatched code, such
            // as 99, gives NOT_DEFINED instead.
            if (dataValue == 0)
                return null;
            else
                return TqrChangeAgent.NOT_DEFINED;
        }
    }
}
