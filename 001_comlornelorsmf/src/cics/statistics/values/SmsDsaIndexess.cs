using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmsDsaIndexes member.
    /// </summary>
    internal class SmsDsaIndexesAttr : Attribute
    {
        internal SmsDsaIndexesAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmsDsaIndexes members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmsDsaIndexess
    {
        private static Dictionary<SmsDsaIndexes, SmsDsaIndexesAttr> attributes = new Dictionary<SmsDsaIndexes, SmsDsaIndexesAttr>();
        private static Dictionary<int, SmsDsaIndexes> valueMap = new Dictionary<int, SmsDsaIndexes>();
        static SmsDsaIndexess()
        {
            foreach (SmsDsaIndexes value in Enum.GetValues(typeof(SmsDsaIndexes)))
            {
                MemberInfo info = typeof(SmsDsaIndexes).GetField(Enum.GetName(typeof(SmsDsaIndexes), value));
                SmsDsaIndexesAttr attr = (SmsDsaIndexesAttr)Attribute.GetCustomAttribute(info, typeof(SmsDsaIndexesAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmsDsaIndexes enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmsDsaIndexes? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmsDsaIndexes value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmsDsaIndexes.NOT_DEFINED;
        }
    }
}
