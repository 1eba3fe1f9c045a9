using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorAuthenticate member.
    /// </summary>
    internal class SorAuthenticateAttr : Attribute
    {
        internal SorAuthenticateAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorAuthenticate members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorAuthenticates
    {
        private static Dictionary<SorAuthenticate, SorAuthenticateAttr> attributes = new Dictionary<SorAuthenticate, SorAuthenticateAttr>();
        private static Dictionary<int, SorAuthenticate> valueMap = new Dictionary<int, SorAuthenticate>();
        static SorAuthenticates()
        {
            foreach (SorAuthenticate value in Enum.GetValues(typeof(SorAuthenticate)))
            {
                MemberInfo info = typeof(SorAuthenticate).GetField(Enum.GetName(typeof(SorAuthenticate), value));
                SorAuthenticateAttr attr = (SorAuthenticateAttr)Attribute.GetCustomAttribute(info, typeof(SorAuthenticateAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorAuthenticate enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorAuthenticate? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorAuthenticate value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorAuthenticate.NOT_DEFINED;
        }
    }
}
