using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EprAdapterType member.
    /// </summary>
    internal class EprAdapterTypeAttr : Attribute
    {
        internal EprAdapterTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EprAdapterType members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EprAdapterTypes
    {
        private static Dictionary<EprAdapterType, EprAdapterTypeAttr> attributes = new Dictionary<EprAdapterType, EprAdapterTypeAttr>();
        private static Dictionary<int, EprAdapterType> valueMap = new Dictionary<int, EprAdapterType>();
        static EprAdapterTypes()
        {
            foreach (EprAdapterType value in Enum.GetValues(typeof(EprAdapterType)))
            {
                MemberInfo info = typeof(EprAdapterType).GetField(Enum.GetName(typeof(EprAdapterType), value));
                EprAdapterTypeAttr attr = (EprAdapterTypeAttr)Attribute.GetCustomAttribute(info, typeof(EprAdapterTypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EprAdapterType enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EprAdapterType? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EprAdapterType value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EprAdapterType.NOT_DEFINED;
        }
    }
}
