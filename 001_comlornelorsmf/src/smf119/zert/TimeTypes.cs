using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TimeTypeAttr : Attribute
    {
        internal TimeTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TimeTypes
    {
        private static Dictionary<TimeType, TimeTypeAttr> attributes;
        private static Dictionary<int, TimeType> valueMap;

        /// <summary>
        /// This runs once, on first use, and fills both maps that every later lookup depends on. A
        /// TimeType member missing TimeTypeAttr leaves attr null, and the type becomes unusable.
        /// </summary>
        static TimeTypes()
        {
            attributes = new Dictionary<TimeType, TimeTypeAttr>();
            valueMap = new Dictionary<int, TimeType>();
            foreach (TimeType value in Enum.GetValues(typeof(TimeType)))
            {
                var info = typeof(TimeType).GetField(Enum.GetName(typeof(TimeType), value));
                var attr = (TimeTypeAttr)Attribute.GetCustomAttribute(info, typeof(TimeTypeAttr));
                // Add rejects duplicates, so two TimeType names with the same enum value would
                // throw here.
                attributes.Add(value, attr);
                // Duplicate data values do not throw; the member enumerated last is the one
                // value() returns.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TimeType.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TimeType</param>
        /// <returns></returns>
        public static int GetDataValue(this TimeType enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TimeType enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TimeType? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TimeType e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // This is reached only when 0 has no mapped member, so an explicit mapping of 0 is
                // still honoured.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TimeType.NOT_DEFINED;
            }
        }
    }
}
