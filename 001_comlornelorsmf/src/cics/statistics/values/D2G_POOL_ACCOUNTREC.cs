/*
 * Links each D2gPoolAccountrec member to the integer held in its D2gPoolAccountrecAttr. Both
 * directions are built once in the static constructor from the attributes found by reflection.
 * GetDataValue then looks up a member's integer, and value maps a raw integer back to a member,
 * null or NOT_DEFINED.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2G_POOL_ACCOUNTREC attribute for enum values
    internal class D2gPoolAccountrecAttr : Attribute
    {
        internal D2gPoolAccountrecAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2gPoolAccountrecs
    {
        private static Dictionary<D2gPoolAccountrec, D2gPoolAccountrecAttr> attributes;
        private static Dictionary<int, D2gPoolAccountrec> valueMap;

        static D2gPoolAccountrecs()
        {
            attributes = new Dictionary<D2gPoolAccountrec, D2gPoolAccountrecAttr>();
            valueMap = new Dictionary<int, D2gPoolAccountrec>();
            // A member without the attribute makes attr null and the next read of attr.value
            // throws, so each member must be tagged.
            foreach(D2gPoolAccountrec enumValue in Enum.GetValues(typeof(D2gPoolAccountrec)))
            {
                MemberInfo memInfo = typeof(D2gPoolAccountrec).GetField(Enum.GetName(typeof(D2gPoolAccountrec), enumValue));
                D2gPoolAccountrecAttr attr = (D2gPoolAccountrecAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2gPoolAccountrecAttr));
                attributes.Add(enumValue, attr);
                // With duplicate data values the later enumerated member overwrites the earlier
                // one here.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when given a cast integer that matches no member.
        /// </summary>
        public static int GetDataValue(this D2gPoolAccountrec enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2gPoolAccountrec? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2gPoolAccountrec enumValue;
            // Null input has already returned null. An integer carried by a member, 0 included,
            // returns that member here.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // An unknown non-zero value, such as 42, maps to NOT_DEFINED.
            return D2gPoolAccountrec.NOT_DEFINED;
        }

    }

} // namespace
