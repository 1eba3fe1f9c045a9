/*
 * Translates between PgeProgramExecutionSet members and the integers declared on them through
 * PgeProgramExecutionSetAttr. Reflection runs only in the static constructor, which builds one
 * dictionary per direction. GetDataValue reads the forward table and value reads the reverse one.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgeProgramExecutionSetAttr : System.Attribute
    {
        internal PgeProgramExecutionSetAttr(int value)
        { this.value = value; }

        /// <summary>
        /// The private setter means only the constructor assigns it, so a member's number is fixed
        /// once the attribute exists.
        /// </summary>
        public int value { get; private set; }
    }

    public static class PgeProgramExecutionSets
    {
        private static Dictionary<PgeProgramExecutionSet, PgeProgramExecutionSetAttr> attributes = new Dictionary<PgeProgramExecutionSet, PgeProgramExecutionSetAttr>();
        private static Dictionary<int, PgeProgramExecutionSet> valueMap = new Dictionary<int, PgeProgramExecutionSet>();

        static PgeProgramExecutionSets()
        {
            foreach (PgeProgramExecutionSet enumValue in Enum.GetValues(typeof(PgeProgramExecutionSet)))
            {
                MemberInfo memberInfo = typeof(PgeProgramExecutionSet).GetField(Enum.GetName(typeof(PgeProgramExecutionSet), enumValue));
                // Every member, NOT_DEFINED included, must carry this attribute. A missing one
                // yields null, and reading attr.value on the next lines then throws, which fails
                // type initialization.
                PgeProgramExecutionSetAttr attr = (PgeProgramExecutionSetAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramExecutionSetAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgeProgramExecutionSet enumValue)
        {
            // A value outside the declared members, such as an arbitrary int cast to the enum,
            // throws KeyNotFoundException.
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramExecutionSet> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramExecutionSet enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            return dataValue.Value == 0 ? null : PgeProgramExecutionSet.NOT_DEFINED as Nullable<PgeProgramExecutionSet>;
        }
    }
}
