using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorIPFamily member.
    /// </summary>
    internal class SorIPFamilyAttr : Attribute
    {
        internal SorIPFamilyAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorIPFamily members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorIPFamilys
    {
        private static Dictionary<SorIPFamily, SorIPFamilyAttr> attributes = new Dictionary<SorIPFamily, SorIPFamilyAttr>();
        private static Dictionary<int, SorIPFamily> valueMap = new Dictionary<int, SorIPFamily>();
        static SorIPFamilys()
        {
            foreach (SorIPFamily value in Enum.GetValues(typeof(SorIPFamily)))
            {
                MemberInfo info = typeof(SorIPFamily).GetField(Enum.GetName(typeof(SorIPFamily), value));
                SorIPFamilyAttr attr = (SorIPFamilyAttr)Attribute.GetCustomAttribute(info, typeof(SorIPFamilyAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorIPFamily enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorIPFamily? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorIPFamily value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorIPFamily.NOT_DEFINED;
        }
    }
}
