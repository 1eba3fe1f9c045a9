/*
 * Converts between CapacityChangeReason members and the integers found in data. The static
 * constructor fills two maps once by reading each member's CapacityChangeReasonAttr through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using com.lornelor.common;

namespace com.lornelor.smf.values
{
    class CapacityChangeReasonAttr : Attribute
    {
        internal CapacityChangeReasonAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class CapacityChangeReasons
    {
        static CapacityChangeReasons()
        {
            attributes = new Dictionary<CapacityChangeReason, CapacityChangeReasonAttr>();
            valueMap = new Dictionary<int, CapacityChangeReason>();
            // Every member needs the attribute, or reading attribute.value fails during type
            // initialisation. When two members share a data value, valueMap keeps the later one.
            foreach (CapacityChangeReason reason in Enum.GetValues(typeof(CapacityChangeReason)))
            {
                MemberInfo member = (typeof(CapacityChangeReason)).GetField(Enum.GetName(typeof(CapacityChangeReason), reason));
                CapacityChangeReasonAttr attribute = (CapacityChangeReasonAttr)Attribute.GetCustomAttribute(member, typeof(CapacityChangeReasonAttr));
                attributes.Add(reason, attribute);
                valueMap[attribute.value] = reason;
            }
        }

        private static Dictionary<CapacityChangeReason, CapacityChangeReasonAttr> attributes;
        private static Dictionary<int, CapacityChangeReason> valueMap;

        public static int GetDataValue(this CapacityChangeReason enumValue)
        {
            // Example: MACHINE_EXCEPTION gives 2 and NOT_DEFINED gives -16.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null input gives null, and a value in the map returns its member, so 0 gives NORMAL and
        /// 4 gives EXTERNAL_EXCEPTION. An unmapped value such as 9 gives NOT_DEFINED.
        /// </summary>
        public static CapacityChangeReason? value(int? dataValue)
        {
            if (!dataValue.HasValue)
            {
                return null;
            }
            else if (valueMap.TryGetValue(dataValue.Value, out CapacityChangeReason mappedValue))
            {
                return mappedValue;
            }
            else if (dataValue == 0)
            {
                return null;
            }
            else
            {
                return CapacityChangeReason.NOT_DEFINED;
            }
        }
    }
}
