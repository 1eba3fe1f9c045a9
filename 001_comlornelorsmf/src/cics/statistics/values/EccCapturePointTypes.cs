using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EccCapturePointType member.
    /// </summary>
    internal class EccCapturePointTypeAttr : Attribute
    {
        internal EccCapturePointTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EccCapturePointType members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EccCapturePointTypes
    {
        private static Dictionary<EccCapturePointType, EccCapturePointTypeAttr> attributes = new Dictionary<EccCapturePointType, EccCapturePointTypeAttr>();
        private static Dictionary<int, EccCapturePointType> valueMap = new Dictionary<int, EccCapturePointType>();
        static EccCapturePointTypes()
        {
            foreach (EccCapturePointType value in Enum.GetValues(typeof(EccCapturePointType)))
            {
                MemberInfo info = typeof(EccCapturePointType).GetField(Enum.GetName(typeof(EccCapturePointType), value));
                EccCapturePointTypeAttr attr = (EccCapturePointTypeAttr)Attribute.GetCustomAttribute(info, typeof(EccCapturePointTypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EccCapturePointType enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EccCapturePointType? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EccCapturePointType value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EccCapturePointType.NOT_DEFINED;
        }
    }
}
