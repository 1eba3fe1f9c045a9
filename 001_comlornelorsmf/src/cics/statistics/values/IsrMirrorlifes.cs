using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one IsrMirrorlife member.
    /// </summary>
    internal class IsrMirrorlifeAttr : Attribute
    {
        internal IsrMirrorlifeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between IsrMirrorlife members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class IsrMirrorlifes
    {
        private static Dictionary<IsrMirrorlife, IsrMirrorlifeAttr> attributes = new Dictionary<IsrMirrorlife, IsrMirrorlifeAttr>();
        private static Dictionary<int, IsrMirrorlife> valueMap = new Dictionary<int, IsrMirrorlife>();
        static IsrMirrorlifes()
        {
            foreach (IsrMirrorlife value in Enum.GetValues(typeof(IsrMirrorlife)))
            {
                MemberInfo info = typeof(IsrMirrorlife).GetField(Enum.GetName(typeof(IsrMirrorlife), value));
                IsrMirrorlifeAttr attr = (IsrMirrorlifeAttr)Attribute.GetCustomAttribute(info, typeof(IsrMirrorlifeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this IsrMirrorlife enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static IsrMirrorlife? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            IsrMirrorlife value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return IsrMirrorlife.NOT_DEFINED;
        }
    }
}
