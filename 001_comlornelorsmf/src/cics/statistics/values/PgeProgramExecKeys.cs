/*
 * Maps each PgeProgramExecKey member to the integer held by its PgeProgramExecKeyAttr, and maps
 * that integer back to the member. The static constructor fills both private tables once, on first
 * use of the class. After that, GetDataValue and value only read them.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    public static class PgeProgramExecKeys
    {
        private static Dictionary<PgeProgramExecKey, PgeProgramExecKeyAttr> attributes = new Dictionary<PgeProgramExecKey, PgeProgramExecKeyAttr>();
        private static Dictionary<int, PgeProgramExecKey> valueMap = new Dictionary<int, PgeProgramExecKey>();

        static PgeProgramExecKeys()
        {
            foreach (PgeProgramExecKey enumValue in Enum.GetValues(typeof(PgeProgramExecKey)))
            {
                MemberInfo memberInfo = typeof(PgeProgramExecKey).GetField(Enum.GetName(typeof(PgeProgramExecKey), enumValue));
                PgeProgramExecKeyAttr attr = (PgeProgramExecKeyAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramExecKeyAttr));
                attributes.Add(enumValue, attr);
                // The indexer, unlike Add, lets a repeated attribute number overwrite the earlier
                // entry, so the member later in Enum.GetValues order keeps that number.
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgeProgramExecKey enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramExecKey> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramExecKey enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // An unmatched 0 returns null; any other unmatched number, say 99, returns
            // NOT_DEFINED.
            return dataValue.Value == 0 ? null : PgeProgramExecKey.NOT_DEFINED as Nullable<PgeProgramExecKey>;
        }
    }
}
