/*
 * Converts D2rAuthtype members to and from the integers in their D2rAuthtypeAttr. The runtime runs
 * the static constructor once, and it reflects over every member to fill the two dictionaries.
 * GetDataValue reads one dictionary and value reads the other.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2R_AUTHTYPE attribute for enum values
    internal class D2rAuthtypeAttr : Attribute
    {
        internal D2rAuthtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2rAuthtypes
    {
        private static Dictionary<D2rAuthtype, D2rAuthtypeAttr> attributes;
        private static Dictionary<int, D2rAuthtype> valueMap;

        static D2rAuthtypes()
        {
            attributes = new Dictionary<D2rAuthtype, D2rAuthtypeAttr>();
            valueMap = new Dictionary<int, D2rAuthtype>();
            // A member without the attribute leaves attr null, so initialisation throws at
            // attr.value.
            foreach(D2rAuthtype enumValue in Enum.GetValues(typeof(D2rAuthtype)))
            {
                MemberInfo memInfo = typeof(D2rAuthtype).GetField(Enum.GetName(typeof(D2rAuthtype), enumValue));
                D2rAuthtypeAttr attr = (D2rAuthtypeAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2rAuthtypeAttr));
                attributes.Add(enumValue, attr);
                // The indexer accepts repeated data values, and the later member enumerated wins.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for a cast integer that is not a declared member.
        /// </summary>
        public static int GetDataValue(this D2rAuthtype enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2rAuthtype? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2rAuthtype enumValue;
            // Finds the member for any mapped integer, even 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // Unknown values other than 0, such as 4, become NOT_DEFINED.
            return D2rAuthtype.NOT_DEFINED;
        }

    }

} // namespace
