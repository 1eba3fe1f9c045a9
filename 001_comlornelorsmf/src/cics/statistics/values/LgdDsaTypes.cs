using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LgdDsaType member.
    /// </summary>
    internal class LgdDsaTypeAttr : Attribute
    {
        internal LgdDsaTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LgdDsaType members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LgdDsaTypes
    {
        private static Dictionary<LgdDsaType, LgdDsaTypeAttr> attributes = new Dictionary<LgdDsaType, LgdDsaTypeAttr>();
        private static Dictionary<int, LgdDsaType> valueMap = new Dictionary<int, LgdDsaType>();
        static LgdDsaTypes()
        {
            foreach (LgdDsaType value in Enum.GetValues(typeof(LgdDsaType)))
            {
                MemberInfo info = typeof(LgdDsaType).GetField(Enum.GetName(typeof(LgdDsaType), value));
                LgdDsaTypeAttr attr = (LgdDsaTypeAttr)Attribute.GetCustomAttribute(info, typeof(LgdDsaTypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LgdDsaType enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LgdDsaType? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LgdDsaType value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LgdDsaType.NOT_DEFINED;
        }
    }
}
