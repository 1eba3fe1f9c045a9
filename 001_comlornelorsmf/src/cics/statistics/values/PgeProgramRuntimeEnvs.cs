/*
 * Resolves PgeProgramRuntimeEnv members from integers, and integers from members, using the number
 * each member declares in PgeProgramRuntimeEnvAttr. The static constructor gathers those numbers
 * once into two dictionaries. GetDataValue and value only read them, so they do no reflection per
 * call.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgeProgramRuntimeEnvAttr : System.Attribute
    {
        internal PgeProgramRuntimeEnvAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PgeProgramRuntimeEnvs
    {
        private static Dictionary<PgeProgramRuntimeEnv, PgeProgramRuntimeEnvAttr> attributes = new Dictionary<PgeProgramRuntimeEnv, PgeProgramRuntimeEnvAttr>();
        private static Dictionary<int, PgeProgramRuntimeEnv> valueMap = new Dictionary<int, PgeProgramRuntimeEnv>();

        static PgeProgramRuntimeEnvs()
        {
            foreach (PgeProgramRuntimeEnv enumValue in Enum.GetValues(typeof(PgeProgramRuntimeEnv)))
            {
                // The attributes sit on the enum's public static fields, so each member's field is
                // found by its name through GetName and GetField.
                MemberInfo memberInfo = typeof(PgeProgramRuntimeEnv).GetField(Enum.GetName(typeof(PgeProgramRuntimeEnv), enumValue));
                PgeProgramRuntimeEnvAttr attr = (PgeProgramRuntimeEnvAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramRuntimeEnvAttr));
                attributes.Add(enumValue, attr);
                // Example: if two members are both tagged 5, the one later in Enum.GetValues order
                // replaces the first one here.
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgeProgramRuntimeEnv enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramRuntimeEnv> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramRuntimeEnv enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // The nullable cast lets an unmatched zero return null while other misses return
            // NOT_DEFINED.
            return dataValue.Value == 0 ? null : PgeProgramRuntimeEnv.NOT_DEFINED as Nullable<PgeProgramRuntimeEnv>;
        }
    }
}
