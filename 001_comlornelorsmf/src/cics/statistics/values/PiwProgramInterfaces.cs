/*
 * Resolves PiwProgramInterface members from integers, and integers from members, through the
 * number each member declares in PiwProgramInterfaceAttr. The static constructor caches both
 * directions. Neither GetDataValue nor value reflects per call.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the integer attached to one enum field; the static constructor below reads it back.
    /// </summary>
    internal class PiwProgramInterfaceAttr : System.Attribute
    {
        internal PiwProgramInterfaceAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }

    public static class PiwProgramInterfaces
    {
        private static Dictionary<PiwProgramInterface, PiwProgramInterfaceAttr> attributes = new Dictionary<PiwProgramInterface, PiwProgramInterfaceAttr>();
        /// <summary>
        /// Reverse table from integer to member, read only by value. For a repeated number, it
        /// keeps the last member written.
        /// </summary>
        private static Dictionary<int, PiwProgramInterface> valueMap = new Dictionary<int, PiwProgramInterface>();

        static PiwProgramInterfaces()
        {
            foreach (PiwProgramInterface enumValue in Enum.GetValues(typeof(PiwProgramInterface)))
            {
                MemberInfo memberInfo = typeof(PiwProgramInterface).GetField(Enum.GetName(typeof(PiwProgramInterface), enumValue));
                PiwProgramInterfaceAttr attr = (PiwProgramInterfaceAttr)Attribute.GetCustomAttribute(memberInfo, typeof(PiwProgramInterfaceAttr));
                attributes.Add(enumValue, attr);
                valueMap[attr.value] = enumValue;
            }
        }

        public static int GetDataValue(this PiwProgramInterface enumValue)
        {
            // A member missing from the table, such as a cast integer, throws
            // KeyNotFoundException.
            return attributes[enumValue].value;
        }

        public static Nullable<PiwProgramInterface> value(Nullable<int> dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            PiwProgramInterface enumValue;
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }
            // Example: an unmatched 0 returns null, and an unmatched 3 returns NOT_DEFINED.
            return dataValue.Value == 0 ? null : PiwProgramInterface.NOT_DEFINED as Nullable<PiwProgramInterface>;
        }
    }
}
