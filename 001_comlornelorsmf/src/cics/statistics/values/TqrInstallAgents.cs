/*
 * Pairs the code attribute for TqrInstallAgent with a converter in both directions. Reflection
 * runs once in the static constructor and fills the member-to-attribute map and the code-to-member
 * map. After that, GetDataValue and value are plain dictionary reads.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class TqrInstallAgentAttr : Attribute
    {
        internal TqrInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class TqrInstallAgents
    {
        private static Dictionary<TqrInstallAgent, TqrInstallAgentAttr> attributes = new Dictionary<TqrInstallAgent, TqrInstallAgentAttr>();
        private static Dictionary<int, TqrInstallAgent> valueMap = new Dictionary<int, TqrInstallAgent>();
        static TqrInstallAgents()
        {
            foreach (TqrInstallAgent value in Enum.GetValues(typeof(TqrInstallAgent)))
            {
                MemberInfo info = typeof(TqrInstallAgent).GetField(Enum.GetName(typeof(TqrInstallAgent), value));
                TqrInstallAgentAttr attr = (TqrInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(TqrInstallAgentAttr));

                attributes.Add(value, attr);
                // NOT_DEFINED is registered here under -16, so value(-16) finds it in the map and
                // round-trips with GetDataValue.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrInstallAgent enumValue)
        {
            // Throws KeyNotFoundException for a cast integer that is not a declared member, such
            // as (TqrInstallAgent)99.
            return attributes[enumValue].value;
        }

        public static TqrInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(7) gives SYSTEM, while value(6) reaches this branch and gives
            // NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrInstallAgent.NOT_DEFINED;
        }
    }
}
