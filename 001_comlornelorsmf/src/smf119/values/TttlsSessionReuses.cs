using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TttlsSessionReuse enum is in TttlsSessionReuse.cs.

    /// <summary>
    /// Lookup between TttlsSessionReuse members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class TttlsSessionReuses
    {
        private static Dictionary<TttlsSessionReuse, TttlsSessionReuseAttr> attributes;
        private static Dictionary<int, TttlsSessionReuse> valueMap;
        static TttlsSessionReuses()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TttlsSessionReuse, TttlsSessionReuseAttr>();
            valueMap = new Dictionary<int, TttlsSessionReuse>();
            foreach (TttlsSessionReuse e in Enum.GetValues(typeof(TttlsSessionReuse)))
            {
                System.Reflection.MemberInfo info = typeof(TttlsSessionReuse).GetField(Enum.GetName(typeof(TttlsSessionReuse), e));
                TttlsSessionReuseAttr attr = (TttlsSessionReuseAttr)Attribute.GetCustomAttribute(info, typeof(TttlsSessionReuseAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TttlsSessionReuse enumValue)
        {
            // ON gives code 1 and OFF gives 0, which are also their underlying numbers.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TttlsSessionReuse? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TttlsSessionReuse result;
            // Only 0 and 1 are mapped. Other codes give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TttlsSessionReuse.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TttlsSessionReuseAttr : Attribute
    {
        internal TttlsSessionReuseAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
