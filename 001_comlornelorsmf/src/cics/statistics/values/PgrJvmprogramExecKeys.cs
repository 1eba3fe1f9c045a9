/*
 * Looks up PgrJvmprogramExecKey members by the integer in their PgrJvmprogramExecKeyAttr, and
 * looks up that integer by member. Both tables are built in the static constructor. The first use
 * of the class pays for the reflection, and later calls are plain dictionary reads.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgrJvmprogramExecKeyAttr : System.Attribute
    {
        internal PgrJvmprogramExecKeyAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PgrJvmprogramExecKeys
    {
        private static Dictionary<PgrJvmprogramExecKey, PgrJvmprogramExecKeyAttr> attributes = new Dictionary<PgrJvmprogramExecKey, PgrJvmprogramExecKeyAttr>();
        /// <summary>
        /// Reverse table from integer to member. When two members carry the same number, the one
        /// later in Enum.GetValues order is kept.
        /// </summary>
        private static Dictionary<int, PgrJvmprogramExecKey> valueMap = new Dictionary<int, PgrJvmprogramExecKey>();

        static PgrJvmprogramExecKeys()
        {
            foreach (PgrJvmprogramExecKey enumValue in Enum.GetValues(typeof(PgrJvmprogramExecKey)))
            {
                MemberInfo memberInfo = typeof(PgrJvmprogramExecKey).GetField(Enum.GetName(typeof(PgrJvmprogramExecKey), enumValue));
                PgrJvmprogramExecKeyAttr attr = (PgrJvmprogramExecKeyAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgrJvmprogramExecKeyAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgrJvmprogramExecKey enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgrJvmprogramExecKey> value(Nullable<int> dataValue)
        {
            // A null input maps to null without consulting either table.
            if (dataValue == null)
            {
                return null;
            }
            PgrJvmprogramExecKey enumValue;
            // A known number returns its member, 0 included, before the fallback rule below is
            // reached.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            return dataValue.Value == 0 ? null : PgrJvmprogramExecKey.NOT_DEFINED as Nullable<PgrJvmprogramExecKey>;
        }
    }
}
