/*
 * Couples the code attribute for W2rAtomservInstallAgent with a two-way converter. The static
 * constructor reads every member's attribute once and builds a forward map and a reverse map.
 * GetDataValue and value read those maps and never reflect again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class W2rAtomservInstallAgentAttr : Attribute
    {
        internal W2rAtomservInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class W2rAtomservInstallAgents
    {
        private static Dictionary<W2rAtomservInstallAgent, W2rAtomservInstallAgentAttr> attributes = new Dictionary<W2rAtomservInstallAgent, W2rAtomservInstallAgentAttr>();
        private static Dictionary<int, W2rAtomservInstallAgent> valueMap = new Dictionary<int, W2rAtomservInstallAgent>();
        static W2rAtomservInstallAgents()
        {
            foreach (W2rAtomservInstallAgent value in Enum.GetValues(typeof(W2rAtomservInstallAgent)))
            {
                MemberInfo info = typeof(W2rAtomservInstallAgent).GetField(Enum.GetName(typeof(W2rAtomservInstallAgent), value));
                W2rAtomservInstallAgentAttr attr = (W2rAtomservInstallAgentAttr)Attribute.GetCustomAttribute(info, typeof(W2rAtomservInstallAgentAttr));

                attributes.Add(value, attr);
                // NOT_DEFINED enters this map under -16, so value(-16) returns it directly, and
                // NOT_DEFINED.GetDataValue() gives -16 back.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this W2rAtomservInstallAgent enumValue)
        {
            // A cast integer that is not a declared member, such as (W2rAtomservInstallAgent)42,
            // throws KeyNotFoundException here.
            return attributes[enumValue].value;
        }

        public static W2rAtomservInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            W2rAtomservInstallAgent value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(9) is BUNDLE, value(8) is NOT_DEFINED and value(0) is null.
            if (dataValue == 0)
                return null;
            else
                return W2rAtomservInstallAgent.NOT_DEFINED;
        }
    }
}
