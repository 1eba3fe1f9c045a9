using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.zert
{
    // The DetailEvent enum is in DetailEvent.cs.

    /// <summary>
    /// Lookup between DetailEvent members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class DetailEvents
    {
        private static Dictionary<DetailEvent, DetailEventAttr> attributes;
        private static Dictionary<int, DetailEvent> valueMap;
        static DetailEvents()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<DetailEvent, DetailEventAttr>();
            valueMap = new Dictionary<int, DetailEvent>();
            // Enum.GetValues lists members in ascending underlying order, which is declaration
            // order here, because there are no explicit values.
            foreach (DetailEvent e in Enum.GetValues(typeof(DetailEvent)))
            {
                // Add needs distinct underlying values. Repeated codes are fine, because the key
                // here is the member.
                System.Reflection.MemberInfo info = typeof(DetailEvent).GetField(Enum.GetName(typeof(DetailEvent), e));
                DetailEventAttr attr = (DetailEventAttr)Attribute.GetCustomAttribute(info, typeof(DetailEventAttr));

                attributes.Add(e, attr);
                // When two members share a code, the later one enumerated replaces the earlier
                // one. In that case, decoding that code returns only the later member.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this DetailEvent enumValue)
        {
            // The result is the attribute code, not the declaration position. For example,
            // Init is underlying 0 but code 1.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static DetailEvent? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            DetailEvent result;
            // Codes without a member, such as 8, return NOT_DEFINED. 0 has no member and returns
            // null.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return DetailEvent.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class DetailEventAttr : Attribute
    {
        internal DetailEventAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
