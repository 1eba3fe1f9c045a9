using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SmtAccess member.
    /// </summary>
    internal class SmtAccessAttr : Attribute
    {
        internal SmtAccessAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SmtAccess members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SmtAccesss
    {
        private static Dictionary<SmtAccess, SmtAccessAttr> attributes = new Dictionary<SmtAccess, SmtAccessAttr>();
        private static Dictionary<int, SmtAccess> valueMap = new Dictionary<int, SmtAccess>();
        static SmtAccesss()
        {
            foreach (SmtAccess value in Enum.GetValues(typeof(SmtAccess)))
            {
                MemberInfo info = typeof(SmtAccess).GetField(Enum.GetName(typeof(SmtAccess), value));
                SmtAccessAttr attr = (SmtAccessAttr)Attribute.GetCustomAttribute(info, typeof(SmtAccessAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmtAccess enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SmtAccess? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SmtAccess value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SmtAccess.NOT_DEFINED;
        }
    }
}
