using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmsMemlimitSrc member.
    /// </summary>
    internal class SmsMemlimitSrcAttr : Attribute
    {
        internal SmsMemlimitSrcAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmsMemlimitSrc members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmsMemlimitSrcs
    {
        private static Dictionary<SmsMemlimitSrc, SmsMemlimitSrcAttr> attributes = new Dictionary<SmsMemlimitSrc, SmsMemlimitSrcAttr>();
        private static Dictionary<int, SmsMemlimitSrc> valueMap = new Dictionary<int, SmsMemlimitSrc>();
        static SmsMemlimitSrcs()
        {
            foreach (SmsMemlimitSrc value in Enum.GetValues(typeof(SmsMemlimitSrc)))
            {
                MemberInfo info = typeof(SmsMemlimitSrc).GetField(Enum.GetName(typeof(SmsMemlimitSrc), value));
                SmsMemlimitSrcAttr attr = (SmsMemlimitSrcAttr)Attribute.GetCustomAttribute(info, typeof(SmsMemlimitSrcAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmsMemlimitSrc enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmsMemlimitSrc? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmsMemlimitSrc value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmsMemlimitSrc.NOT_DEFINED;
        }
    }
}
