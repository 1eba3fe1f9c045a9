using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SogSotuning member.
    /// </summary>
    internal class SogSotuningAttr : Attribute
    {
        internal SogSotuningAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SogSotuning members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SogSotunings
    {
        private static Dictionary<SogSotuning, SogSotuningAttr> attributes = new Dictionary<SogSotuning, SogSotuningAttr>();
        private static Dictionary<int, SogSotuning> valueMap = new Dictionary<int, SogSotuning>();
        static SogSotunings()
        {
            foreach (SogSotuning value in Enum.GetValues(typeof(SogSotuning)))
            {
                MemberInfo info = typeof(SogSotuning).GetField(Enum.GetName(typeof(SogSotuning), value));
                SogSotuningAttr attr = (SogSotuningAttr)Attribute.GetCustomAttribute(info, typeof(SogSotuningAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SogSotuning enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SogSotuning? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SogSotuning value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SogSotuning.NOT_DEFINED;
        }
    }
}
