using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TelnetSessionType enum is in TelnetSessionType.cs.

    /// <summary>
    /// Lookup between TelnetSessionType members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class TelnetSessionTypes
    {
        private static Dictionary<TelnetSessionType, TelnetSessionTypeAttr> attributes;
        private static Dictionary<int, TelnetSessionType> valueMap;
        static TelnetSessionTypes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TelnetSessionType, TelnetSessionTypeAttr>();
            valueMap = new Dictionary<int, TelnetSessionType>();
            foreach (TelnetSessionType e in Enum.GetValues(typeof(TelnetSessionType)))
            {
                System.Reflection.MemberInfo info = typeof(TelnetSessionType).GetField(Enum.GetName(typeof(TelnetSessionType), e));
                TelnetSessionTypeAttr attr = (TelnetSessionTypeAttr)Attribute.GetCustomAttribute(info, typeof(TelnetSessionTypeAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TelnetSessionType enumValue)
        {
            // Underlying numbers equal the codes 0 to 5. NOT_DEFINED is underlying 6 but code
            // -16.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TelnetSessionType? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TelnetSessionType result;
            // 0 to 5 map to members, and any other code gives NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TelnetSessionType.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TelnetSessionTypeAttr : Attribute
    {
        internal TelnetSessionTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
