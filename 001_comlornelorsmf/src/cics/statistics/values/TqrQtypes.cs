/*
 * Supplies the attribute that tags each TqrQtype member with its code, plus conversions both ways.
 * The static constructor reflects over the members once and builds a forward map and a reverse
 * map. The extension GetDataValue and the decoder value share those maps read-only.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class TqrQtypeAttr : Attribute
    {
        internal TqrQtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class TqrQtypes
    {
        private static Dictionary<TqrQtype, TqrQtypeAttr> attributes = new Dictionary<TqrQtype, TqrQtypeAttr>();
        private static Dictionary<int, TqrQtype> valueMap = new Dictionary<int, TqrQtype>();
        static TqrQtypes()
        {
            foreach (TqrQtype value in Enum.GetValues(typeof(TqrQtype)))
            {
                MemberInfo info = typeof(TqrQtype).GetField(Enum.GetName(typeof(TqrQtype), value));
                TqrQtypeAttr attr = (TqrQtypeAttr)Attribute.GetCustomAttribute(info, typeof(TqrQtypeAttr));

                // The forward map is keyed by member, so GetDataValue needs no reflection at call
                // time.
                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrQtype enumValue)
        {
            return attributes[enumValue].value;
        }

        public static TqrQtype? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrQtype value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(4) is REMOTE, value(0) is null and value(5) is NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrQtype.NOT_DEFINED;
        }
    }
}
