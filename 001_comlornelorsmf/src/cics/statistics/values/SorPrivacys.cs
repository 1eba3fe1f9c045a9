using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorPrivacy member.
    /// </summary>
    internal class SorPrivacyAttr : Attribute
    {
        internal SorPrivacyAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorPrivacy members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorPrivacys
    {
        private static Dictionary<SorPrivacy, SorPrivacyAttr> attributes = new Dictionary<SorPrivacy, SorPrivacyAttr>();
        private static Dictionary<int, SorPrivacy> valueMap = new Dictionary<int, SorPrivacy>();
        static SorPrivacys()
        {
            foreach (SorPrivacy value in Enum.GetValues(typeof(SorPrivacy)))
            {
                MemberInfo info = typeof(SorPrivacy).GetField(Enum.GetName(typeof(SorPrivacy), value));
                SorPrivacyAttr attr = (SorPrivacyAttr)Attribute.GetCustomAttribute(info, typeof(SorPrivacyAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorPrivacy enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorPrivacy? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorPrivacy value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorPrivacy.NOT_DEFINED;
        }
    }
}
