using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LdrLocations member.
    /// </summary>
    internal class LdrLocationsAttr : Attribute
    {
        internal LdrLocationsAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LdrLocations members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LdrLocationss
    {
        private static Dictionary<LdrLocations, LdrLocationsAttr> attributes = new Dictionary<LdrLocations, LdrLocationsAttr>();
        private static Dictionary<int, LdrLocations> valueMap = new Dictionary<int, LdrLocations>();
        static LdrLocationss()
        {
            foreach (LdrLocations value in Enum.GetValues(typeof(LdrLocations)))
            {
                MemberInfo info = typeof(LdrLocations).GetField(Enum.GetName(typeof(LdrLocations), value));
                LdrLocationsAttr attr = (LdrLocationsAttr)Attribute.GetCustomAttribute(info, typeof(LdrLocationsAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LdrLocations enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LdrLocations? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LdrLocations value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LdrLocations.NOT_DEFINED;
        }
    }
}
