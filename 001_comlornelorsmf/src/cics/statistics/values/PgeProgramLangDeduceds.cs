/*
 * Converts PgeProgramLangDeduced members to and from the integers stated in their
 * PgeProgramLangDeducedAttr. The static constructor walks every member once and reads its
 * attribute by reflection. It stores the results in a forward and a reverse dictionary that
 * GetDataValue and value then share.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds one integer per enum member; the static constructor of PgeProgramLangDeduceds reads it
    /// from each field.
    /// </summary>
    internal class PgeProgramLangDeducedAttr : System.Attribute
    {
        internal PgeProgramLangDeducedAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PgeProgramLangDeduceds
    {
        private static Dictionary<PgeProgramLangDeduced, PgeProgramLangDeducedAttr> attributes = new Dictionary<PgeProgramLangDeduced, PgeProgramLangDeducedAttr>();
        /// <summary>
        /// Reverse table from attribute integer to member; value is its only reader.
        /// </summary>
        private static Dictionary<int, PgeProgramLangDeduced> valueMap = new Dictionary<int, PgeProgramLangDeduced>();

        static PgeProgramLangDeduceds()
        {
            foreach (PgeProgramLangDeduced enumValue in Enum.GetValues(typeof(PgeProgramLangDeduced)))
            {
                MemberInfo memberInfo = typeof(PgeProgramLangDeduced).GetField(Enum.GetName(typeof(PgeProgramLangDeduced), enumValue));
                PgeProgramLangDeducedAttr attr = (PgeProgramLangDeducedAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramLangDeducedAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgeProgramLangDeduced enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramLangDeduced> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramLangDeduced enumValue;
            // A mapped number returns its member even when it is 0, so the zero rule below covers
            // only an unmapped 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            return dataValue.Value == 0 ? null : PgeProgramLangDeduced.NOT_DEFINED as Nullable<PgeProgramLangDeduced>;
        }
    }
}
