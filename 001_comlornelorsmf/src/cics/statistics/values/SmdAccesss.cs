using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmdAccess member.
    /// </summary>
    internal class SmdAccessAttr : Attribute
    {
        internal SmdAccessAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmdAccess members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmdAccesss
    {
        private static Dictionary<SmdAccess, SmdAccessAttr> attributes = new Dictionary<SmdAccess, SmdAccessAttr>();
        private static Dictionary<int, SmdAccess> valueMap = new Dictionary<int, SmdAccess>();
        static SmdAccesss()
        {
            foreach (SmdAccess value in Enum.GetValues(typeof(SmdAccess)))
            {
                MemberInfo info = typeof(SmdAccess).GetField(Enum.GetName(typeof(SmdAccess), value));
                SmdAccessAttr attr = (SmdAccessAttr)Attribute.GetCustomAttribute(info, typeof(SmdAccessAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmdAccess enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmdAccess? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmdAccess value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmdAccess.NOT_DEFINED;
        }
    }
}
