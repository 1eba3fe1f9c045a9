/*
 * Looks up PgeProgramInstallAgent members by the integer in their PgeProgramInstallAgentAttr, and
 * looks up that integer by member. The static constructor precomputes both directions in
 * dictionaries. Each later call is then a single dictionary read with no reflection.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgeProgramInstallAgentAttr : System.Attribute
    {
        internal PgeProgramInstallAgentAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PgeProgramInstallAgents
    {
        /// <summary>
        /// Add throws on a repeated key, so enum members that share one underlying value would stop
        /// type initialization.
        /// </summary>
        private static Dictionary<PgeProgramInstallAgent, PgeProgramInstallAgentAttr> attributes = new Dictionary<PgeProgramInstallAgent, PgeProgramInstallAgentAttr>();
        private static Dictionary<int, PgeProgramInstallAgent> valueMap = new Dictionary<int, PgeProgramInstallAgent>();

        static PgeProgramInstallAgents()
        {
            foreach (PgeProgramInstallAgent enumValue in Enum.GetValues(typeof(PgeProgramInstallAgent)))
            {
                MemberInfo memberInfo = typeof(PgeProgramInstallAgent).GetField(Enum.GetName(typeof(PgeProgramInstallAgent), enumValue));
                PgeProgramInstallAgentAttr attr = (PgeProgramInstallAgentAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramInstallAgentAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgeProgramInstallAgent enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramInstallAgent> value(Nullable<int> dataValue)
        {
            // A null input returns null before any table is consulted.
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramInstallAgent enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // The as cast gives the enum branch a nullable type, so the conditional can also yield
            // null. An unmatched 0 maps to null and any other miss maps to NOT_DEFINED.
            return dataValue.Value == 0 ? null : PgeProgramInstallAgent.NOT_DEFINED as Nullable<PgeProgramInstallAgent>;
        }
    }
}
