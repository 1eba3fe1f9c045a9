using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LgrJtype member.
    /// </summary>
    internal class LgrJtypeAttr : Attribute
    {
        internal LgrJtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LgrJtype members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LgrJtypes
    {
        private static Dictionary<LgrJtype, LgrJtypeAttr> attributes = new Dictionary<LgrJtype, LgrJtypeAttr>();
        private static Dictionary<int, LgrJtype> valueMap = new Dictionary<int, LgrJtype>();
        static LgrJtypes()
        {
            foreach (LgrJtype value in Enum.GetValues(typeof(LgrJtype)))
            {
                MemberInfo info = typeof(LgrJtype).GetField(Enum.GetName(typeof(LgrJtype), value));
                LgrJtypeAttr attr = (LgrJtypeAttr)Attribute.GetCustomAttribute(info, typeof(LgrJtypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LgrJtype enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LgrJtype? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LgrJtype value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LgrJtype.NOT_DEFINED;
        }
    }
}
