using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MngWlmGt member.
    /// </summary>
    internal class MngWlmGtAttr : Attribute
    {
        internal MngWlmGtAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MngWlmGt members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MngWlmGts
    {
        private static Dictionary<MngWlmGt, MngWlmGtAttr> attributes = new Dictionary<MngWlmGt, MngWlmGtAttr>();
        private static Dictionary<int, MngWlmGt> valueMap = new Dictionary<int, MngWlmGt>();
        static MngWlmGts()
        {
            foreach (MngWlmGt value in Enum.GetValues(typeof(MngWlmGt)))
            {
                MemberInfo info = typeof(MngWlmGt).GetField(Enum.GetName(typeof(MngWlmGt), value));
                MngWlmGtAttr attr = (MngWlmGtAttr)Attribute.GetCustomAttribute(info, typeof(MngWlmGtAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MngWlmGt enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MngWlmGt? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MngWlmGt value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MngWlmGt.NOT_DEFINED;
        }
    }
}
