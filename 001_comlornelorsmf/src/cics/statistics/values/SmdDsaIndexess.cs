using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmdDsaIndexes member.
    /// </summary>
    internal class SmdDsaIndexesAttr : Attribute
    {
        internal SmdDsaIndexesAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmdDsaIndexes members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmdDsaIndexess
    {
        private static Dictionary<SmdDsaIndexes, SmdDsaIndexesAttr> attributes = new Dictionary<SmdDsaIndexes, SmdDsaIndexesAttr>();
        private static Dictionary<int, SmdDsaIndexes> valueMap = new Dictionary<int, SmdDsaIndexes>();
        static SmdDsaIndexess()
        {
            foreach (SmdDsaIndexes value in Enum.GetValues(typeof(SmdDsaIndexes)))
            {
                MemberInfo info = typeof(SmdDsaIndexes).GetField(Enum.GetName(typeof(SmdDsaIndexes), value));
                SmdDsaIndexesAttr attr = (SmdDsaIndexesAttr)Attribute.GetCustomAttribute(info, typeof(SmdDsaIndexesAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmdDsaIndexes enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmdDsaIndexes? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmdDsaIndexes value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmdDsaIndexes.NOT_DEFINED;
        }
    }
}
