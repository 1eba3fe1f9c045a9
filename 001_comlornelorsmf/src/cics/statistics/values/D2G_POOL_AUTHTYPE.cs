/*
 * Maps D2gPoolAuthtype members to and from the integers in their D2gPoolAuthtypeAttr. A single
 * reflection pass in the static constructor fills a member-to-attribute table and an
 * integer-to-member table. GetDataValue uses the first of these tables and value uses the second;
 * nothing changes them after initialisation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2G_POOL_AUTHTYPE attribute for enum values
    internal class D2gPoolAuthtypeAttr : Attribute
    {
        internal D2gPoolAuthtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2gPoolAuthtypes
    {
        private static Dictionary<D2gPoolAuthtype, D2gPoolAuthtypeAttr> attributes;
        private static Dictionary<int, D2gPoolAuthtype> valueMap;

        static D2gPoolAuthtypes()
        {
            attributes = new Dictionary<D2gPoolAuthtype, D2gPoolAuthtypeAttr>();
            valueMap = new Dictionary<int, D2gPoolAuthtype>();
            // Every member must carry the attribute, or attr is null and initialisation throws at
            // attr.value.
            foreach(D2gPoolAuthtype enumValue in Enum.GetValues(typeof(D2gPoolAuthtype)))
            {
                MemberInfo memInfo = typeof(D2gPoolAuthtype).GetField(Enum.GetName(typeof(D2gPoolAuthtype), enumValue));
                D2gPoolAuthtypeAttr attr = (D2gPoolAuthtypeAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2gPoolAuthtypeAttr));
                attributes.Add(enumValue, attr);
                // The indexer tolerates repeated data values; the member enumerated last keeps the
                // slot.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for an enum value that is not a declared member.
        /// </summary>
        public static int GetDataValue(this D2gPoolAuthtype enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2gPoolAuthtype? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2gPoolAuthtype enumValue;
            // A mapped 0 returns its member here, before the zero check below is reached.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 5 gives NOT_DEFINED, while null or unmapped 0 gives null.
            return D2gPoolAuthtype.NOT_DEFINED;
        }

    }

} // namespace
