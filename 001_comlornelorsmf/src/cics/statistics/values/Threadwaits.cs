using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one Threadwait member.
    /// </summary>
    internal class ThreadwaitAttr : Attribute
    {
        internal ThreadwaitAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between Threadwait members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class Threadwaits
    {
        private static Dictionary<Threadwait, ThreadwaitAttr> attributes = new Dictionary<Threadwait, ThreadwaitAttr>();
        private static Dictionary<int, Threadwait> valueMap = new Dictionary<int, Threadwait>();
        static Threadwaits()
        {
            foreach (Threadwait value in Enum.GetValues(typeof(Threadwait)))
            {
                MemberInfo info = typeof(Threadwait).GetField(Enum.GetName(typeof(Threadwait), value));
                ThreadwaitAttr attr = (ThreadwaitAttr)Attribute.GetCustomAttribute(info, typeof(ThreadwaitAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this Threadwait enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static Threadwait? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            Threadwait value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return Threadwait.NOT_DEFINED;
        }
    }
}
