using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorSslSupport member.
    /// </summary>
    internal class SorSslSupportAttr : Attribute
    {
        internal SorSslSupportAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorSslSupport members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorSslSupports
    {
        private static Dictionary<SorSslSupport, SorSslSupportAttr> attributes = new Dictionary<SorSslSupport, SorSslSupportAttr>();
        private static Dictionary<int, SorSslSupport> valueMap = new Dictionary<int, SorSslSupport>();
        static SorSslSupports()
        {
            foreach (SorSslSupport value in Enum.GetValues(typeof(SorSslSupport)))
            {
                MemberInfo info = typeof(SorSslSupport).GetField(Enum.GetName(typeof(SorSslSupport), value));
                SorSslSupportAttr attr = (SorSslSupportAttr)Attribute.GetCustomAttribute(info, typeof(SorSslSupportAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorSslSupport enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorSslSupport? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorSslSupport value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorSslSupport.NOT_DEFINED;
        }
    }
}
