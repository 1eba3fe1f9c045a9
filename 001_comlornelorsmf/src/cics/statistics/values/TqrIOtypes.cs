/*
 * Defines the code attribute that tags TqrIOtype members and a helper that converts in both
 * directions between members and codes. The static constructor reads each member's attribute once
 * and fills a forward map and a reverse map. GetDataValue and value then only read those maps.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class TqrIOtypeAttr : Attribute
    {
        internal TqrIOtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class TqrIOtypes
    {
        private static Dictionary<TqrIOtype, TqrIOtypeAttr> attributes = new Dictionary<TqrIOtype, TqrIOtypeAttr>();
        private static Dictionary<int, TqrIOtype> valueMap = new Dictionary<int, TqrIOtype>();
        static TqrIOtypes()
        {
            foreach (TqrIOtype value in Enum.GetValues(typeof(TqrIOtype)))
            {
                MemberInfo info = typeof(TqrIOtype).GetField(Enum.GetName(typeof(TqrIOtype), value));
                // Every member must carry the attribute. If one lacks it, attr is null and the
                // next line throws, so initialization of the type fails.
                TqrIOtypeAttr attr = (TqrIOtypeAttr)Attribute.GetCustomAttribute(info, typeof(TqrIOtypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrIOtype enumValue)
        {
            return attributes[enumValue].value;
        }

        public static TqrIOtype? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrIOtype value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Trace: value(3) gives RDBACK, value(0) gives null and value(7) gives NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrIOtype.NOT_DEFINED;
        }
    }
}
