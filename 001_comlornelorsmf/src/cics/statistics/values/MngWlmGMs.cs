using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MngWlmGM member.
    /// </summary>
    internal class MngWlmGMAttr : Attribute
    {
        internal MngWlmGMAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between MngWlmGM members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class MngWlmGMs
    {
        private static Dictionary<MngWlmGM, MngWlmGMAttr> attributes = new Dictionary<MngWlmGM, MngWlmGMAttr>();
        private static Dictionary<int, MngWlmGM> valueMap = new Dictionary<int, MngWlmGM>();
        static MngWlmGMs()
        {
            foreach (MngWlmGM value in Enum.GetValues(typeof(MngWlmGM)))
            {
                MemberInfo info = typeof(MngWlmGM).GetField(Enum.GetName(typeof(MngWlmGM), value));
                MngWlmGMAttr attr = (MngWlmGMAttr)Attribute.GetCustomAttribute(info, typeof(MngWlmGMAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this MngWlmGM enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static MngWlmGM? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            MngWlmGM value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return MngWlmGM.NOT_DEFINED;
        }
    }
}
