using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmdLocation member.
    /// </summary>
    internal class SmdLocationAttr : Attribute
    {
        internal SmdLocationAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmdLocation members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmdLocations
    {
        private static Dictionary<SmdLocation, SmdLocationAttr> attributes = new Dictionary<SmdLocation, SmdLocationAttr>();
        private static Dictionary<int, SmdLocation> valueMap = new Dictionary<int, SmdLocation>();
        static SmdLocations()
        {
            foreach (SmdLocation value in Enum.GetValues(typeof(SmdLocation)))
            {
                MemberInfo info = typeof(SmdLocation).GetField(Enum.GetName(typeof(SmdLocation), value));
                SmdLocationAttr attr = (SmdLocationAttr)Attribute.GetCustomAttribute(info, typeof(SmdLocationAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmdLocation enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmdLocation? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmdLocation value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmdLocation.NOT_DEFINED;
        }
    }
}
