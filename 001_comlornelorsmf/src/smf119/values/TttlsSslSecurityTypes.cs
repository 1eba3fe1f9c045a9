using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TttlsSslSecurityType enum is in TttlsSslSecurityType.cs.

    /// <summary>
    /// Lookup between TttlsSslSecurityType members and record codes. It is filled once in the
    /// static constructor.
    /// </summary>
    public static class TttlsSslSecurityTypes
    {
        private static Dictionary<TttlsSslSecurityType, TttlsSslSecurityTypeAttr> attributes;
        private static Dictionary<int, TttlsSslSecurityType> valueMap;
        static TttlsSslSecurityTypes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TttlsSslSecurityType, TttlsSslSecurityTypeAttr>();
            valueMap = new Dictionary<int, TttlsSslSecurityType>();
            foreach (TttlsSslSecurityType e in Enum.GetValues(typeof(TttlsSslSecurityType)))
            {
                System.Reflection.MemberInfo info = typeof(TttlsSslSecurityType).GetField(Enum.GetName(typeof(TttlsSslSecurityType), e));
                TttlsSslSecurityTypeAttr attr = (TttlsSslSecurityTypeAttr)Attribute.GetCustomAttribute(info, typeof(TttlsSslSecurityTypeAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TttlsSslSecurityType enumValue)
        {
            // The codes equal the underlying numbers, except NOT_DEFINED, which is underlying 7
            // and code -16.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TttlsSslSecurityType? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TttlsSslSecurityType result;
            // Codes 0 to 6 resolve. 7 and above give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TttlsSslSecurityType.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TttlsSslSecurityTypeAttr : Attribute
    {
        internal TttlsSslSecurityTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
}
