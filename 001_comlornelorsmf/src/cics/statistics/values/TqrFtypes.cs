using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Attaches the record code to one TqrFtype member. The member gets it with [TqrFtypeAttr(n)].
    /// </summary>
    internal class TqrFtypeAttr : Attribute
    {
        internal TqrFtypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between TqrFtype members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class TqrFtypes
    {
        private static Dictionary<TqrFtype, TqrFtypeAttr> attributes = new Dictionary<TqrFtype, TqrFtypeAttr>();
        private static Dictionary<int, TqrFtype> valueMap = new Dictionary<int, TqrFtype>();
        static TqrFtypes()
        {
            foreach (TqrFtype value in Enum.GetValues(typeof(TqrFtype)))
            {
                MemberInfo info = typeof(TqrFtype).GetField(Enum.GetName(typeof(TqrFtype), value));
                // Every member needs this attribute, or attr is null and the next lines throw.
                TqrFtypeAttr attr = (TqrFtypeAttr)Attribute.GetCustomAttribute(info, typeof(TqrFtypeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrFtype enumValue)
        {
            return attributes[enumValue].value;
        }

        public static TqrFtype? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrFtype value;
            // Only a code carried by some member's attribute matches here.
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // An unknown zero means no value. An unknown nonzero code means NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrFtype.NOT_DEFINED;
        }
    }
}
