using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmtDsaIndexes member.
    /// </summary>
    internal class SmtDsaIndexesAttr : Attribute
    {
        internal SmtDsaIndexesAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmtDsaIndexes members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmtDsaIndexess
    {
        private static Dictionary<SmtDsaIndexes, SmtDsaIndexesAttr> attributes = new Dictionary<SmtDsaIndexes, SmtDsaIndexesAttr>();
        private static Dictionary<int, SmtDsaIndexes> valueMap = new Dictionary<int, SmtDsaIndexes>();
        static SmtDsaIndexess()
        {
            foreach (SmtDsaIndexes value in Enum.GetValues(typeof(SmtDsaIndexes)))
            {
                MemberInfo info = typeof(SmtDsaIndexes).GetField(Enum.GetName(typeof(SmtDsaIndexes), value));
                SmtDsaIndexesAttr attr = (SmtDsaIndexesAttr)Attribute.GetCustomAttribute(info, typeof(SmtDsaIndexesAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmtDsaIndexes enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmtDsaIndexes? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmtDsaIndexes value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmtDsaIndexes.NOT_DEFINED;
        }
    }
}
