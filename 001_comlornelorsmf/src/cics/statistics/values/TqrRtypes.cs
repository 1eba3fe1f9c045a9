/*
 * Holds the code attribute for TqrRtype members and a helper that converts between members and
 * codes. Both lookup maps are filled once in the static constructor from each member's attribute.
 * GetDataValue reads the forward map, and value reads the reverse map.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class TqrRtypeAttr : Attribute
    {
        internal TqrRtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class TqrRtypes
    {
        private static Dictionary<TqrRtype, TqrRtypeAttr> attributes = new Dictionary<TqrRtype, TqrRtypeAttr>();
        private static Dictionary<int, TqrRtype> valueMap = new Dictionary<int, TqrRtype>();
        static TqrRtypes()
        {
            foreach (TqrRtype value in Enum.GetValues(typeof(TqrRtype)))
            {
                MemberInfo info = typeof(TqrRtype).GetField(Enum.GetName(typeof(TqrRtype), value));
                TqrRtypeAttr attr = (TqrRtypeAttr)Attribute.GetCustomAttribute(info, typeof(TqrRtypeAttr));

                attributes.Add(value, attr);
                // -16 is stored for NOT_DEFINED, so that code decodes to NOT_DEFINED through the
                // map, not through the fallback below.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrRtype enumValue)
        {
            return attributes[enumValue].value;
        }

        public static TqrRtype? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrRtype value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(2) is LOGICAL, value(0) is null and value(-1) is NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrRtype.NOT_DEFINED;
        }
    }
}
