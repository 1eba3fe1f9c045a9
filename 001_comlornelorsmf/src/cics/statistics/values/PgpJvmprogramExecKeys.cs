/*
 * Converts PgpJvmprogramExecKey members to and from the integers declared by
 * PgpJvmprogramExecKeyAttr. The static constructor reflects over every member once and records the
 * pairs in two dictionaries. Both public methods then share those dictionaries read-only.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgpJvmprogramExecKeyAttr : System.Attribute
    {
        internal PgpJvmprogramExecKeyAttr(int value)
        { this.value = value; }

        /// <summary>
        /// Only the constructor sets this, through the private setter, so the integer is fixed for
        /// each member.
        /// </summary>
        public int value { get; private set; }
    }

    public static class PgpJvmprogramExecKeys
    {
        private static Dictionary<PgpJvmprogramExecKey, PgpJvmprogramExecKeyAttr> attributes = new Dictionary<PgpJvmprogramExecKey, PgpJvmprogramExecKeyAttr>();
        private static Dictionary<int, PgpJvmprogramExecKey> valueMap = new Dictionary<int, PgpJvmprogramExecKey>();

        static PgpJvmprogramExecKeys()
        {
            foreach (PgpJvmprogramExecKey enumValue in Enum.GetValues(typeof(PgpJvmprogramExecKey)))
            {
                MemberInfo memberInfo = typeof(PgpJvmprogramExecKey).GetField(Enum.GetName(typeof(PgpJvmprogramExecKey), enumValue));
                PgpJvmprogramExecKeyAttr attr = (PgpJvmprogramExecKeyAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgpJvmprogramExecKeyAttr));
                // Add rejects a repeated key, so two members with the same underlying enum value
                // would throw during initialization.
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgpJvmprogramExecKey enumValue)
        {
            // Throws KeyNotFoundException for a value that is not a declared member.
            return attributes[enumValue].value;
        }

        public static Nullable<PgpJvmprogramExecKey> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgpJvmprogramExecKey enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // Example: an unmatched 0 gives null, and an unmatched 42 gives NOT_DEFINED.
            return dataValue.Value == 0 ? null : PgpJvmprogramExecKey.NOT_DEFINED as Nullable<PgpJvmprogramExecKey>;
        }
    }
}
