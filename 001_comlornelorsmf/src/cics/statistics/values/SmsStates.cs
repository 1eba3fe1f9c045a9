using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmsState member.
    /// </summary>
    internal class SmsStateAttr : Attribute
    {
        internal SmsStateAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmsState members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmsStates
    {
        private static Dictionary<SmsState, SmsStateAttr> attributes = new Dictionary<SmsState, SmsStateAttr>();
        private static Dictionary<int, SmsState> valueMap = new Dictionary<int, SmsState>();
        static SmsStates()
        {
            foreach (SmsState value in Enum.GetValues(typeof(SmsState)))
            {
                MemberInfo info = typeof(SmsState).GetField(Enum.GetName(typeof(SmsState), value));
                SmsStateAttr attr = (SmsStateAttr)Attribute.GetCustomAttribute(info, typeof(SmsStateAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmsState enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmsState? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmsState value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmsState.NOT_DEFINED;
        }
    }
}
