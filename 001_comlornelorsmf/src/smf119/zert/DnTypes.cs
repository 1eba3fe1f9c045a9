using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    // The DnType enum is in DnType.cs.

    /// <summary>
    /// Lookup between DnType members and record codes. It is built once in the static constructor.
    /// </summary>
    public static class DnTypes
    {
        private static Dictionary<DnType, DnTypeAttr> attributes;
        private static Dictionary<int, DnType> valueMap;
        static DnTypes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<DnType, DnTypeAttr>();
            valueMap = new Dictionary<int, DnType>();
            foreach (DnType e in Enum.GetValues(typeof(DnType)))
            {
                System.Reflection.MemberInfo info = typeof(DnType).GetField(Enum.GetName(typeof(DnType), e));
                DnTypeAttr attr = (DnTypeAttr)Attribute.GetCustomAttribute(info, typeof(DnTypeAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this DnType enumValue)
        {
            // IPSec_LCL_SDN gives code 1, although its underlying value is 0.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static DnType? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            DnType result;
            // No member uses code 0, so 0 returns null. Any code other than 1 to 12 or -16
            // returns NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return DnType.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class DnTypeAttr : Attribute
    {
        internal DnTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
