using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one SorAttachsec member.
    /// </summary>
    internal class SorAttachsecAttr : Attribute
    {
        internal SorAttachsecAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between SorAttachsec members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class SorAttachsecs
    {
        private static Dictionary<SorAttachsec, SorAttachsecAttr> attributes = new Dictionary<SorAttachsec, SorAttachsecAttr>();
        private static Dictionary<int, SorAttachsec> valueMap = new Dictionary<int, SorAttachsec>();
        static SorAttachsecs()
        {
            foreach (SorAttachsec value in Enum.GetValues(typeof(SorAttachsec)))
            {
                MemberInfo info = typeof(SorAttachsec).GetField(Enum.GetName(typeof(SorAttachsec), value));
                SorAttachsecAttr attr = (SorAttachsecAttr)Attribute.GetCustomAttribute(info, typeof(SorAttachsecAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SorAttachsec enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static SorAttachsec? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            SorAttachsec value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return SorAttachsec.NOT_DEFINED;
        }
    }
}
