/*
 * Converts between D2gPoolPriority members and the integers set in their D2gPoolPriorityAttr. The
 * static constructor runs once and reads every member's attribute into two dictionaries.
 * GetDataValue returns a member's integer, and value turns a raw integer into a member, null or
 * NOT_DEFINED.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // D2G_POOL_PRIORITY attribute for enum values
    internal class D2gPoolPriorityAttr : Attribute
    {
        internal D2gPoolPriorityAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class D2gPoolPrioritys
    {
        private static Dictionary<D2gPoolPriority, D2gPoolPriorityAttr> attributes;
        private static Dictionary<int, D2gPoolPriority> valueMap;

        static D2gPoolPrioritys()
        {
            attributes = new Dictionary<D2gPoolPriority, D2gPoolPriorityAttr>();
            valueMap = new Dictionary<int, D2gPoolPriority>();
            // A member lacking the attribute leaves attr null and throws at attr.value, so the
            // type cannot initialise.
            foreach(D2gPoolPriority enumValue in Enum.GetValues(typeof(D2gPoolPriority)))
            {
                MemberInfo memInfo = typeof(D2gPoolPriority).GetField(Enum.GetName(typeof(D2gPoolPriority), enumValue));
                D2gPoolPriorityAttr attr = (D2gPoolPriorityAttr)Attribute.GetCustomAttribute(memInfo, typeof(D2gPoolPriorityAttr));
                attributes.Add(enumValue, attr);
                // When data values repeat, the later member enumerated overwrites the earlier one,
                // so no exception is thrown.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a cast integer outside the declared members.
        /// </summary>
        public static int GetDataValue(this D2gPoolPriority enumValue)
        {
            return attributes[enumValue].value;
        }
        public static D2gPoolPriority? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            D2gPoolPriority enumValue;
            // An integer carried by a member wins here even when it is 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // An unknown value other than 0, say 3 with no member carrying it, returns
            // NOT_DEFINED.
            return D2gPoolPriority.NOT_DEFINED;
        }

    }

} // namespace
