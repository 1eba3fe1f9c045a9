/*
 * Translates D2rInstallAgent members to the integers in their D2rInstallAgentAttr and back. The
 * static constructor runs once and reads each member's attribute to fill both tables. GetDataValue
 * reads a member's integer, and value resolves an integer to a member, null or NOT_DEFINED.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2R_INSTALL_AGENT attribute for enum values
    internal class D2rInstallAgentAttr : Attribute
    {
        internal D2rInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2rInstallAgents
    {
        private static Dictionary<D2rInstallAgent, D2rInstallAgentAttr> attributes;
        private static Dictionary<int, D2rInstallAgent> valueMap;

        static D2rInstallAgents()
        {
            attributes = new Dictionary<D2rInstallAgent, D2rInstallAgentAttr>();
            valueMap = new Dictionary<int, D2rInstallAgent>();
            // A member with no attribute makes attr null, and attr.value then throws, failing type
            // initialisation.
            foreach(D2rInstallAgent enumValue in Enum.GetValues(typeof(D2rInstallAgent)))
            {
                MemberInfo memInfo = typeof(D2rInstallAgent).GetField(Enum.GetName(typeof(D2rInstallAgent), enumValue));
                D2rInstallAgentAttr attr = (D2rInstallAgentAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2rInstallAgentAttr));
                attributes.Add(enumValue, attr);
                // Assigning by index lets duplicate data values through; the member enumerated
                // last wins.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for a cast integer that names no declared member.
        /// </summary>
        public static int GetDataValue(this D2rInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2rInstallAgent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2rInstallAgent enumValue;
            // A mapped 0 returns its member here rather than null.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // An unknown non-zero value, such as 9, maps to NOT_DEFINED.
            return D2rInstallAgent.NOT_DEFINED;
        }

    }

} // namespace
