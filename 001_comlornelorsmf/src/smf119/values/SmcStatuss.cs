using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The SmcStatus enum is in SmcStatus.cs.

    /// <summary>
    /// Lookup between SmcStatus members and record codes. It is built the same way as the other
    /// lookups but copes with alias members.
    /// </summary>
    public static class SmcStatuss
    {
        private static Dictionary<SmcStatus, SmcStatusAttr> attributes;
        private static Dictionary<int, SmcStatus> valueMap;
        /// <summary>
        /// Enum.GetValues can list an aliased value once per name. Both entries then resolve to the
        /// same member and the same attribute code.
        /// </summary>
        static SmcStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<SmcStatus, SmcStatusAttr>();
            valueMap = new Dictionary<int, SmcStatus>();
            foreach (SmcStatus e in Enum.GetValues(typeof(SmcStatus)))
            {
                // For an aliased value, Enum.GetName returns one of its names and which one is not
                // specified. The attribute read here is therefore only reliable while both names
                // carry the same code.
                System.Reflection.MemberInfo info = typeof(SmcStatus).GetField(Enum.GetName(typeof(SmcStatus), e));
                SmcStatusAttr attr = (SmcStatusAttr)Attribute.GetCustomAttribute(info, typeof(SmcStatusAttr));

                // The indexer is used instead of Add because alias members repeat the same key.
                // Add would throw and break type initialization.
                attributes[e] = attr;
                // Aliases write the same code twice. The code maps to one name of the pair, and
                // since both are equal as enum values this makes no difference.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this SmcStatus enumValue)
        {
            // Record code, not underlying number. For example, NOT_DEFINED has underlying value 2
            // but code -16.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static SmcStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            SmcStatus result;
            // Code 0 has a member, so 0 returns Inactive rather than null. Unlisted codes such
            // as 2 return NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return SmcStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class SmcStatusAttr : Attribute
    {
        internal SmcStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
}
