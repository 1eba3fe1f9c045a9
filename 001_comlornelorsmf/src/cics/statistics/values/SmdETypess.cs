using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmdETypes member.
    /// </summary>
    internal class SmdETypesAttr : Attribute
    {
        internal SmdETypesAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmdETypes members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmdETypess
    {
        private static Dictionary<SmdETypes, SmdETypesAttr> attributes = new Dictionary<SmdETypes, SmdETypesAttr>();
        private static Dictionary<int, SmdETypes> valueMap = new Dictionary<int, SmdETypes>();
        static SmdETypess()
        {
            foreach (SmdETypes value in Enum.GetValues(typeof(SmdETypes)))
            {
                MemberInfo info = typeof(SmdETypes).GetField(Enum.GetName(typeof(SmdETypes), value));
                SmdETypesAttr attr = (SmdETypesAttr)Attribute.GetCustomAttribute(info, typeof(SmdETypesAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmdETypes enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmdETypes? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmdETypes value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmdETypes.NOT_DEFINED;
        }
    }
}
