using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one TmrAcMth member.
    /// </summary>
    internal class TmrAcMthAttr : Attribute
    {
        internal TmrAcMthAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between TmrAcMth members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class TmrAcMths
    {
        private static Dictionary<TmrAcMth, TmrAcMthAttr> attributes = new Dictionary<TmrAcMth, TmrAcMthAttr>();
        private static Dictionary<int, TmrAcMth> valueMap = new Dictionary<int, TmrAcMth>();
        static TmrAcMths()
        {
            foreach (TmrAcMth value in Enum.GetValues(typeof(TmrAcMth)))
            {
                MemberInfo info = typeof(TmrAcMth).GetField(Enum.GetName(typeof(TmrAcMth), value));
                TmrAcMthAttr attr = (TmrAcMthAttr)Attribute.GetCustomAttribute(info, typeof(TmrAcMthAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TmrAcMth enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static TmrAcMth? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TmrAcMth value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return TmrAcMth.NOT_DEFINED;
        }
    }
}
