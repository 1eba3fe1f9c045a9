/*
 * Supplies the attribute with each W2rAtomservType member's code and a two-way converter. One
 * reflection pass in the static constructor builds both maps. After that, GetDataValue and value
 * are dictionary lookups only.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class W2rAtomservTypeAttr : Attribute
    {
        internal W2rAtomservTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class W2rAtomservTypes
    {
        private static Dictionary<W2rAtomservType, W2rAtomservTypeAttr> attributes = new Dictionary<W2rAtomservType, W2rAtomservTypeAttr>();
        private static Dictionary<int, W2rAtomservType> valueMap = new Dictionary<int, W2rAtomservType>();
        static W2rAtomservTypes()
        {
            foreach (W2rAtomservType value in Enum.GetValues(typeof(W2rAtomservType)))
            {
                MemberInfo info = typeof(W2rAtomservType).GetField(Enum.GetName(typeof(W2rAtomservType), value));
                W2rAtomservTypeAttr attr = (W2rAtomservTypeAttr)Attribute.GetCustomAttribute(info, typeof(W2rAtomservTypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this W2rAtomservType enumValue)
        {
            // Example: SERVICE.GetDataValue() returns 4. A cast that is not a declared member
            // throws KeyNotFoundException.
            return attributes[enumValue].value;
        }

        public static W2rAtomservType? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            W2rAtomservType value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // -16 is already matched by the map, so this branch sees only unmatched codes.
            // value(0) gives null and value(6) gives NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return W2rAtomservType.NOT_DEFINED;
        }
    }
}
