using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SjnNodejsappState member.
    /// </summary>
    internal class SjnNodejsappStateAttr : Attribute
    {
        internal SjnNodejsappStateAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SjnNodejsappState members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SjnNodejsappStates
    {
        private static Dictionary<SjnNodejsappState, SjnNodejsappStateAttr> attributes = new Dictionary<SjnNodejsappState, SjnNodejsappStateAttr>();
        private static Dictionary<int, SjnNodejsappState> valueMap = new Dictionary<int, SjnNodejsappState>();
        static SjnNodejsappStates()
        {
            foreach (SjnNodejsappState value in Enum.GetValues(typeof(SjnNodejsappState)))
            {
                MemberInfo info = typeof(SjnNodejsappState).GetField(Enum.GetName(typeof(SjnNodejsappState), value));
                SjnNodejsappStateAttr attr = (SjnNodejsappStateAttr)Attribute.GetCustomAttribute(info, typeof(SjnNodejsappStateAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SjnNodejsappState enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SjnNodejsappState? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SjnNodejsappState value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SjnNodejsappState.NOT_DEFINED;
        }
    }
}
