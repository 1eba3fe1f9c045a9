/*
 * Converts between BoostClass members and the integers found in data. It uses two maps built once
 * by reflection over each member's BoostClassAttr.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using com.lornelor.common;

namespace com.lornelor.smf.values
{
    class BoostClassAttr : Attribute
    {
        internal BoostClassAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class BoostClasss
    {
        static BoostClasss()
        {
            attributes = new Dictionary<BoostClass, BoostClassAttr>();
            valueMap = new Dictionary<int, BoostClass>();
            // Every member must carry the attribute, or reading attribute.value fails. A repeated
            // data value overwrites the earlier mapping, while attributes.Add throws if the same
            // member comes twice.
            foreach (BoostClass value in Enum.GetValues(typeof(BoostClass)))
            {
                MemberInfo member = (typeof(BoostClass)).GetField(Enum.GetName(typeof(BoostClass), value));
                BoostClassAttr attribute = (BoostClassAttr)Attribute.GetCustomAttribute(member, typeof(BoostClassAttr));
                attributes.Add(value, attribute);
                valueMap[attribute.value] = value;
            }
        }

        private static Dictionary<BoostClass, BoostClassAttr> attributes;
        private static Dictionary<int, BoostClass> valueMap;

        public static int GetDataValue(this BoostClass enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null, and 1, 2, 3 and -16 map to their members. An unmapped 0 gives null; any
        /// other unmapped value, such as 7, gives NOT_DEFINED.
        /// </summary>
        public static BoostClass? value(int? dataValue)
        {
            if (!dataValue.HasValue)
            {
                return null;
            }
            else if (valueMap.TryGetValue(dataValue.Value, out BoostClass mappedValue))
            {
                return mappedValue;
            }
            else if (dataValue == 0)
            {
                return null;
            }
            else
            {
                return BoostClass.NOT_DEFINED;
            }
        }
    }
}
