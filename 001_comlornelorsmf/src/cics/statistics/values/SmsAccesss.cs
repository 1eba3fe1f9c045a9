using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmsAccess member.
    /// </summary>
    internal class SmsAccessAttr : Attribute
    {
        internal SmsAccessAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmsAccess members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmsAccesss
    {
        private static Dictionary<SmsAccess, SmsAccessAttr> attributes = new Dictionary<SmsAccess, SmsAccessAttr>();
        private static Dictionary<int, SmsAccess> valueMap = new Dictionary<int, SmsAccess>();
        static SmsAccesss()
        {
            foreach (SmsAccess value in Enum.GetValues(typeof(SmsAccess)))
            {
                MemberInfo info = typeof(SmsAccess).GetField(Enum.GetName(typeof(SmsAccess), value));
                SmsAccessAttr attr = (SmsAccessAttr)Attribute.GetCustomAttribute(info, typeof(SmsAccessAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmsAccess enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmsAccess? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmsAccess value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmsAccess.NOT_DEFINED;
        }
    }
}
