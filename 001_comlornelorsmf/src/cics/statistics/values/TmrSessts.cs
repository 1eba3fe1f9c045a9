using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one TmrSesst member.
    /// </summary>
    internal class TmrSesstAttr : Attribute
    {
        internal TmrSesstAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between TmrSesst members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class TmrSessts
    {
        private static Dictionary<TmrSesst, TmrSesstAttr> attributes = new Dictionary<TmrSesst, TmrSesstAttr>();
        private static Dictionary<int, TmrSesst> valueMap = new Dictionary<int, TmrSesst>();
        static TmrSessts()
        {
            foreach (TmrSesst value in Enum.GetValues(typeof(TmrSesst)))
            {
                MemberInfo info = typeof(TmrSesst).GetField(Enum.GetName(typeof(TmrSesst), value));
                TmrSesstAttr attr = (TmrSesstAttr)Attribute.GetCustomAttribute(info, typeof(TmrSesstAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TmrSesst enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static TmrSesst? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TmrSesst value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return TmrSesst.NOT_DEFINED;
        }
    }
}
