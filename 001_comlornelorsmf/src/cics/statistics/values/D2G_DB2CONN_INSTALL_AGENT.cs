/*
 * Converts D2gDb2connInstallAgent members to the integers in their D2gDb2connInstallAgentAttr and
 * back. The runtime runs the static constructor once before first use, and it fills both lookup
 * tables by reflecting over every member. GetDataValue and value only read those tables. The
 * attribute's own value is the single source for both directions.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2G_DB2CONN_INSTALL_AGENT attribute for enum values
    internal class D2gDb2connInstallAgentAttr : Attribute
    {
        internal D2gDb2connInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2gDb2connInstallAgents
    {
        private static Dictionary<D2gDb2connInstallAgent, D2gDb2connInstallAgentAttr> attributes;
        private static Dictionary<int, D2gDb2connInstallAgent> valueMap;

        static D2gDb2connInstallAgents()
        {
            attributes = new Dictionary<D2gDb2connInstallAgent, D2gDb2connInstallAgentAttr>();
            valueMap = new Dictionary<int, D2gDb2connInstallAgent>();
            // Each member needs the attribute: otherwise attr is null and attr.value throws inside
            // the static constructor.
            foreach(D2gDb2connInstallAgent enumValue in Enum.GetValues(typeof(D2gDb2connInstallAgent)))
            {
                MemberInfo memInfo = typeof(D2gDb2connInstallAgent).GetField(Enum.GetName(typeof(D2gDb2connInstallAgent), enumValue));
                D2gDb2connInstallAgentAttr attr = (D2gDb2connInstallAgentAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2gDb2connInstallAgentAttr));
                attributes.Add(enumValue, attr);
                // Assigning by index lets duplicate data values pass, but only the last member
                // enumerated with that value is returned by value.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// An undefined enum value is not in attributes and makes the indexer throw.
        /// </summary>
        public static int GetDataValue(this D2gDb2connInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2gDb2connInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2gDb2connInstallAgent enumValue;
            // A member mapped to 0 is found here first, so the zero-as-null rule below only covers
            // an unmapped 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // Any other unknown integer, say 99, comes back as NOT_DEFINED rather than failing.
            return D2gDb2connInstallAgent.NOT_DEFINED;
        }

    }

} // namespace
