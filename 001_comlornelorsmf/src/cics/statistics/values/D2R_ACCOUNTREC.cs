/*
 * Turns D2rAccountrec members into the integers held by their D2rAccountrecAttr, and turns such
 * integers back into members. The static constructor builds both dictionaries in one reflection
 * pass before any call. GetDataValue and value only read them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2R_ACCOUNTREC attribute for enum values
    internal class D2rAccountrecAttr : Attribute
    {
        internal D2rAccountrecAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2rAccountrecs
    {
        private static Dictionary<D2rAccountrec, D2rAccountrecAttr> attributes;
        private static Dictionary<int, D2rAccountrec> valueMap;

        static D2rAccountrecs()
        {
            attributes = new Dictionary<D2rAccountrec, D2rAccountrecAttr>();
            valueMap = new Dictionary<int, D2rAccountrec>();
            // Each member must be tagged, since a missing attribute makes attr null and attr.value
            // throws.
            foreach(D2rAccountrec enumValue in Enum.GetValues(typeof(D2rAccountrec)))
            {
                MemberInfo memInfo = typeof(D2rAccountrec).GetField(Enum.GetName(typeof(D2rAccountrec), enumValue));
                D2rAccountrecAttr attr = (D2rAccountrecAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2rAccountrecAttr));
                attributes.Add(enumValue, attr);
                // With repeated data values, the member enumerated last keeps the integer.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an undeclared enum value.
        /// </summary>
        public static int GetDataValue(this D2rAccountrec enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2rAccountrec? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2rAccountrec enumValue;
            // A mapped value, 0 included, returns its member before the zero check.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // An unknown non-zero integer, say 12, yields NOT_DEFINED.
            return D2rAccountrec.NOT_DEFINED;
        }

    }

} // namespace
