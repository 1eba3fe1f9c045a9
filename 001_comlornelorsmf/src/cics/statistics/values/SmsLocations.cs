using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmsLocation member.
    /// </summary>
    internal class SmsLocationAttr : Attribute
    {
        internal SmsLocationAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmsLocation members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmsLocations
    {
        private static Dictionary<SmsLocation, SmsLocationAttr> attributes = new Dictionary<SmsLocation, SmsLocationAttr>();
        private static Dictionary<int, SmsLocation> valueMap = new Dictionary<int, SmsLocation>();
        static SmsLocations()
        {
            foreach (SmsLocation value in Enum.GetValues(typeof(SmsLocation)))
            {
                MemberInfo info = typeof(SmsLocation).GetField(Enum.GetName(typeof(SmsLocation), value));
                SmsLocationAttr attr = (SmsLocationAttr)Attribute.GetCustomAttribute(info, typeof(SmsLocationAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmsLocation enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmsLocation? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmsLocation value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmsLocation.NOT_DEFINED;
        }
    }
}
