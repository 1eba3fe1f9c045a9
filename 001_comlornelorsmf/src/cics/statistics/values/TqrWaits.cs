/*
 * Provides the code attribute for TqrWait and conversions between members and codes. Both maps are
 * built once by reflection in the static constructor and only read later. GetDataValue gives a
 * member's code, and value decodes a code back to a member.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class TqrWaitAttr : Attribute
    {
        internal TqrWaitAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class TqrWaits
    {
        private static Dictionary<TqrWait, TqrWaitAttr> attributes = new Dictionary<TqrWait, TqrWaitAttr>();
        private static Dictionary<int, TqrWait> valueMap = new Dictionary<int, TqrWait>();
        static TqrWaits()
        {
            foreach (TqrWait value in Enum.GetValues(typeof(TqrWait)))
            {
                MemberInfo info = typeof(TqrWait).GetField(Enum.GetName(typeof(TqrWait), value));
                TqrWaitAttr attr = (TqrWaitAttr)Attribute.GetCustomAttribute(info, typeof(TqrWaitAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrWait enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// A null input returns null before any lookup. A non-null input is looked up in the map
        /// first.
        /// </summary>
        public static TqrWait? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrWait value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(2) is NO, value(0) is null and value(3) is NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrWait.NOT_DEFINED;
        }
    }
}
