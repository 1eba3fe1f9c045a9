/*
 * Holds the code attribute for WbrUrimapAuthenticate members and a converter in both directions.
 * The runtime runs the static constructor once before first use. It reflects over every member,
 * reads its attribute and fills a member-to-attribute map and a code-to-member map. GetDataValue
 * and value then query those maps without further reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class WbrUrimapAuthenticateAttr : Attribute
    {
        internal WbrUrimapAuthenticateAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class WbrUrimapAuthenticates
    {
        private static Dictionary<WbrUrimapAuthenticate, WbrUrimapAuthenticateAttr> attributes = new Dictionary<WbrUrimapAuthenticate, WbrUrimapAuthenticateAttr>();
        private static Dictionary<int, WbrUrimapAuthenticate> valueMap = new Dictionary<int, WbrUrimapAuthenticate>();
        static WbrUrimapAuthenticates()
        {
            foreach (WbrUrimapAuthenticate value in Enum.GetValues(typeof(WbrUrimapAuthenticate)))
            {
                MemberInfo info = typeof(WbrUrimapAuthenticate).GetField(Enum.GetName(typeof(WbrUrimapAuthenticate), value));
                // Each member must carry this attribute. If one does not, attr is null and the
                // lines below throw, failing type initialization.
                WbrUrimapAuthenticateAttr attr = (WbrUrimapAuthenticateAttr)Attribute.GetCustomAttribute(info, typeof(WbrUrimapAuthenticateAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this WbrUrimapAuthenticate enumValue)
        {
            // Throws KeyNotFoundException if the value is a cast integer with no declared member.
            return attributes[enumValue].value;
        }

        public static WbrUrimapAuthenticate? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            WbrUrimapAuthenticate value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Only codes missing from the map reach this point. 0 gives null and any other code
            // gives NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return WbrUrimapAuthenticate.NOT_DEFINED;
        }
    }
}
