using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrLinkauth member.
    /// </summary>
    internal class IsrLinkauthAttr : Attribute
    {
        internal IsrLinkauthAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrLinkauth members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrLinkauths
    {
        private static Dictionary<IsrLinkauth, IsrLinkauthAttr> attributes = new Dictionary<IsrLinkauth, IsrLinkauthAttr>();
        private static Dictionary<int, IsrLinkauth> valueMap = new Dictionary<int, IsrLinkauth>();
        static IsrLinkauths()
        {
            foreach (IsrLinkauth value in Enum.GetValues(typeof(IsrLinkauth)))
            {
                MemberInfo info = typeof(IsrLinkauth).GetField(Enum.GetName(typeof(IsrLinkauth), value));
                IsrLinkauthAttr attr = (IsrLinkauthAttr)Attribute.GetCustomAttribute(info, typeof(IsrLinkauthAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrLinkauth enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrLinkauth? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrLinkauth value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrLinkauth.NOT_DEFINED;
        }
    }
}
