using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SogSslCache member.
    /// </summary>
    internal class SogSslCacheAttr : Attribute
    {
        internal SogSslCacheAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SogSslCache members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SogSslCaches
    {
        private static Dictionary<SogSslCache, SogSslCacheAttr> attributes = new Dictionary<SogSslCache, SogSslCacheAttr>();
        private static Dictionary<int, SogSslCache> valueMap = new Dictionary<int, SogSslCache>();
        static SogSslCaches()
        {
            foreach (SogSslCache value in Enum.GetValues(typeof(SogSslCache)))
            {
                MemberInfo info = typeof(SogSslCache).GetField(Enum.GetName(typeof(SogSslCache), value));
                SogSslCacheAttr attr = (SogSslCacheAttr)Attribute.GetCustomAttribute(info, typeof(SogSslCacheAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SogSslCache enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SogSslCache? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SogSslCache value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SogSslCache.NOT_DEFINED;
        }
    }
}
