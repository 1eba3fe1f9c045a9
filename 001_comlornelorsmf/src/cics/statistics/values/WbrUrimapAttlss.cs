/*
 * Pairs the attribute holding each WbrUrimapAttls member's code with a two-way converter. The
 * static constructor builds both maps once from the attributes. GetDataValue and value only read
 * them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class WbrUrimapAttlsAttr : Attribute
    {
        internal WbrUrimapAttlsAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class WbrUrimapAttlss
    {
        private static Dictionary<WbrUrimapAttls, WbrUrimapAttlsAttr> attributes = new Dictionary<WbrUrimapAttls, WbrUrimapAttlsAttr>();
        private static Dictionary<int, WbrUrimapAttls> valueMap = new Dictionary<int, WbrUrimapAttls>();
        static WbrUrimapAttlss()
        {
            foreach (WbrUrimapAttls value in Enum.GetValues(typeof(WbrUrimapAttls)))
            {
                MemberInfo info = typeof(WbrUrimapAttls).GetField(Enum.GetName(typeof(WbrUrimapAttls), value));
                WbrUrimapAttlsAttr attr = (WbrUrimapAttlsAttr)Attribute.GetCustomAttribute(info, typeof(WbrUrimapAttlsAttr));

                attributes.Add(value, attr);
                // Only 1 and -16 end up in this map.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this WbrUrimapAttls enumValue)
        {
            return attributes[enumValue].value;
        }

        public static WbrUrimapAttls? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            WbrUrimapAttls value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(1) gives YES. value(0) gives null, which is how ATTLS=NO comes out of
            // the decoder, and value(2) gives NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return WbrUrimapAttls.NOT_DEFINED;
        }
    }
}
