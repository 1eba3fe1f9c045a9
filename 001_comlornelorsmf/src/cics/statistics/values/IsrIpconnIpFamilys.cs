using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrIpconnIpFamily member.
    /// </summary>
    internal class IsrIpconnIpFamilyAttr : Attribute
    {
        internal IsrIpconnIpFamilyAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrIpconnIpFamily members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrIpconnIpFamilys
    {
        private static Dictionary<IsrIpconnIpFamily, IsrIpconnIpFamilyAttr> attributes = new Dictionary<IsrIpconnIpFamily, IsrIpconnIpFamilyAttr>();
        private static Dictionary<int, IsrIpconnIpFamily> valueMap = new Dictionary<int, IsrIpconnIpFamily>();
        static IsrIpconnIpFamilys()
        {
            foreach (IsrIpconnIpFamily value in Enum.GetValues(typeof(IsrIpconnIpFamily)))
            {
                MemberInfo info = typeof(IsrIpconnIpFamily).GetField(Enum.GetName(typeof(IsrIpconnIpFamily), value));
                IsrIpconnIpFamilyAttr attr = (IsrIpconnIpFamilyAttr)Attribute.GetCustomAttribute(info, typeof(IsrIpconnIpFamilyAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrIpconnIpFamily enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrIpconnIpFamily? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrIpconnIpFamily value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrIpconnIpFamily.NOT_DEFINED;
        }
    }
}
