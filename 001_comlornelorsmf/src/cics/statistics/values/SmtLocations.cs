using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmtLocation member.
    /// </summary>
    internal class SmtLocationAttr : Attribute
    {
        internal SmtLocationAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmtLocation members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmtLocations
    {
        private static Dictionary<SmtLocation, SmtLocationAttr> attributes = new Dictionary<SmtLocation, SmtLocationAttr>();
        private static Dictionary<int, SmtLocation> valueMap = new Dictionary<int, SmtLocation>();
        static SmtLocations()
        {
            foreach (SmtLocation value in Enum.GetValues(typeof(SmtLocation)))
            {
                MemberInfo info = typeof(SmtLocation).GetField(Enum.GetName(typeof(SmtLocation), value));
                SmtLocationAttr attr = (SmtLocationAttr)Attribute.GetCustomAttribute(info, typeof(SmtLocationAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmtLocation enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmtLocation? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmtLocation value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmtLocation.NOT_DEFINED;
        }
    }
}
