using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrUserauth member.
    /// </summary>
    internal class IsrUserauthAttr : Attribute
    {
        internal IsrUserauthAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrUserauth members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrUserauths
    {
        private static Dictionary<IsrUserauth, IsrUserauthAttr> attributes = new Dictionary<IsrUserauth, IsrUserauthAttr>();
        private static Dictionary<int, IsrUserauth> valueMap = new Dictionary<int, IsrUserauth>();
        static IsrUserauths()
        {
            foreach (IsrUserauth value in Enum.GetValues(typeof(IsrUserauth)))
            {
                MemberInfo info = typeof(IsrUserauth).GetField(Enum.GetName(typeof(IsrUserauth), value));
                IsrUserauthAttr attr = (IsrUserauthAttr)Attribute.GetCustomAttribute(info, typeof(IsrUserauthAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrUserauth enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrUserauth? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrUserauth value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrUserauth.NOT_DEFINED;
        }
    }
}
