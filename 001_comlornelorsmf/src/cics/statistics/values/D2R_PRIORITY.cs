/*
 * Converts between D2rPriority members and the integers in their D2rPriorityAttr. Both lookup
 * tables are filled once by reflection in the static constructor. GetDataValue reads the
 * member-to-attribute table, and value reads the integer-to-member table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2R_PRIORITY attribute for enum values
    internal class D2rPriorityAttr : Attribute
    {
        internal D2rPriorityAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2rPrioritys
    {
        private static Dictionary<D2rPriority, D2rPriorityAttr> attributes;
        private static Dictionary<int, D2rPriority> valueMap;

        static D2rPrioritys()
        {
            attributes = new Dictionary<D2rPriority, D2rPriorityAttr>();
            valueMap = new Dictionary<int, D2rPriority>();
            // Each member must carry the attribute; a missing one leaves attr null and throws at
            // attr.value.
            foreach(D2rPriority enumValue in Enum.GetValues(typeof(D2rPriority)))
            {
                MemberInfo memInfo = typeof(D2rPriority).GetField(Enum.GetName(typeof(D2rPriority), enumValue));
                D2rPriorityAttr attr = (D2rPriorityAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2rPriorityAttr));
                attributes.Add(enumValue, attr);
                // Duplicate data values don't throw; the later enumerated member replaces the
                // earlier one.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an undeclared enum value.
        /// </summary>
        public static int GetDataValue(this D2rPriority enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2rPriority? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2rPriority enumValue;
            // Any mapped integer, 0 included, returns its member here.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 11 yields NOT_DEFINED.
            return D2rPriority.NOT_DEFINED;
        }

    }

} // namespace
