using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrSslSupport member.
    /// </summary>
    internal class IsrSslSupportAttr : Attribute
    {
        internal IsrSslSupportAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrSslSupport members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrSslSupports
    {
        private static Dictionary<IsrSslSupport, IsrSslSupportAttr> attributes = new Dictionary<IsrSslSupport, IsrSslSupportAttr>();
        private static Dictionary<int, IsrSslSupport> valueMap = new Dictionary<int, IsrSslSupport>();
        static IsrSslSupports()
        {
            foreach (IsrSslSupport value in Enum.GetValues(typeof(IsrSslSupport)))
            {
                MemberInfo info = typeof(IsrSslSupport).GetField(Enum.GetName(typeof(IsrSslSupport), value));
                IsrSslSupportAttr attr = (IsrSslSupportAttr)Attribute.GetCustomAttribute(info, typeof(IsrSslSupportAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrSslSupport enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrSslSupport? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrSslSupport value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrSslSupport.NOT_DEFINED;
        }
    }
}
