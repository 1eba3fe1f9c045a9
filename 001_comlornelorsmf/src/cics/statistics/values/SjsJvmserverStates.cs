using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SjsJvmserverState member.
    /// </summary>
    internal class SjsJvmserverStateAttr : Attribute
    {
        internal SjsJvmserverStateAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SjsJvmserverState members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SjsJvmserverStates
    {
        private static Dictionary<SjsJvmserverState, SjsJvmserverStateAttr> attributes = new Dictionary<SjsJvmserverState, SjsJvmserverStateAttr>();
        private static Dictionary<int, SjsJvmserverState> valueMap = new Dictionary<int, SjsJvmserverState>();
        static SjsJvmserverStates()
        {
            foreach (SjsJvmserverState value in Enum.GetValues(typeof(SjsJvmserverState)))
            {
                MemberInfo info = typeof(SjsJvmserverState).GetField(Enum.GetName(typeof(SjsJvmserverState), value));
                SjsJvmserverStateAttr attr = (SjsJvmserverStateAttr)Attribute.GetCustomAttribute(info, typeof(SjsJvmserverStateAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SjsJvmserverState enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SjsJvmserverState? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SjsJvmserverState value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SjsJvmserverState.NOT_DEFINED;
        }
    }
}
