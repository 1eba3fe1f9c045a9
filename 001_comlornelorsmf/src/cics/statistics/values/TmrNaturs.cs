using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one TmrNatur member.
    /// </summary>
    internal class TmrNaturAttr : Attribute
    {
        internal TmrNaturAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between TmrNatur members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class TmrNaturs
    {
        private static Dictionary<TmrNatur, TmrNaturAttr> attributes = new Dictionary<TmrNatur, TmrNaturAttr>();
        private static Dictionary<int, TmrNatur> valueMap = new Dictionary<int, TmrNatur>();
        static TmrNaturs()
        {
            foreach (TmrNatur value in Enum.GetValues(typeof(TmrNatur)))
            {
                MemberInfo info = typeof(TmrNatur).GetField(Enum.GetName(typeof(TmrNatur), value));
                TmrNaturAttr attr = (TmrNaturAttr)Attribute.GetCustomAttribute(info, typeof(TmrNaturAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TmrNatur enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static TmrNatur? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TmrNatur value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return TmrNatur.NOT_DEFINED;
        }
    }
}
