using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one LdpLocation member.
    /// </summary>
    internal class LdpLocationAttr : Attribute
    {
        internal LdpLocationAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between LdpLocation members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class LdpLocations
    {
        private static Dictionary<LdpLocation, LdpLocationAttr> attributes = new Dictionary<LdpLocation, LdpLocationAttr>();
        private static Dictionary<int, LdpLocation> valueMap = new Dictionary<int, LdpLocation>();
        static LdpLocations()
        {
            foreach (LdpLocation value in Enum.GetValues(typeof(LdpLocation)))
            {
                MemberInfo info = typeof(LdpLocation).GetField(Enum.GetName(typeof(LdpLocation), value));
                LdpLocationAttr attr = (LdpLocationAttr)Attribute.GetCustomAttribute(info, typeof(LdpLocationAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this LdpLocation enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static LdpLocation? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            LdpLocation value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return LdpLocation.NOT_DEFINED;
        }
    }
}
