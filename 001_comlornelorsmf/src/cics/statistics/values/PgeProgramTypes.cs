/*
 * Maps PgeProgramType members to the integers given in their PgeProgramTypeAttr, and maps those
 * integers back. A static constructor fills a forward and a reverse dictionary by reflection,
 * once. GetDataValue and value then answer from those tables.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PgeProgramTypeAttr : System.Attribute
    {
        internal PgeProgramTypeAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PgeProgramTypes
    {
        /// <summary>
        /// Forward table with one entry per enum member, holding its attribute object; GetDataValue
        /// reads it.
        /// </summary>
        private static Dictionary<PgeProgramType, PgeProgramTypeAttr> attributes = new Dictionary<PgeProgramType, PgeProgramTypeAttr>();
        private static Dictionary<int, PgeProgramType> valueMap = new Dictionary<int, PgeProgramType>();

        static PgeProgramTypes()
        {
            foreach (PgeProgramType enumValue in Enum.GetValues(typeof(PgeProgramType)))
            {
                MemberInfo memberInfo = typeof(PgeProgramType).GetField(Enum.GetName(typeof(PgeProgramType), enumValue));
                // This returns null for a member without the attribute. The valueMap line then
                // throws, and the type fails to initialize.
                PgeProgramTypeAttr attr = (PgeProgramTypeAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PgeProgramTypeAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PgeProgramType enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Nullable<PgeProgramType> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PgeProgramType enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // A zero with no matching member means absent and returns null; any other unmatched
            // number returns NOT_DEFINED.
            return dataValue.Value == 0 ? null : PgeProgramType.NOT_DEFINED as Nullable<PgeProgramType>;
        }
    }
}
