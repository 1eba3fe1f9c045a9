using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one EprEmissionMode member.
    /// </summary>
    internal class EprEmissionModeAttr : Attribute
    {
        internal EprEmissionModeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Converts between EprEmissionMode members and record codes.
    /// The tables are built once from the attributes.
    /// </summary>
    public static class EprEmissionModes
    {
        private static Dictionary<EprEmissionMode, EprEmissionModeAttr> attributes = new Dictionary<EprEmissionMode, EprEmissionModeAttr>();
        private static Dictionary<int, EprEmissionMode> valueMap = new Dictionary<int, EprEmissionMode>();
        static EprEmissionModes()
        {
            foreach (EprEmissionMode value in Enum.GetValues(typeof(EprEmissionMode)))
            {
                MemberInfo info = typeof(EprEmissionMode).GetField(Enum.GetName(typeof(EprEmissionMode), value));
                EprEmissionModeAttr attr = (EprEmissionModeAttr)Attribute.GetCustomAttribute(info, typeof(EprEmissionModeAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this EprEmissionMode enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null. A known code gives its member. An unknown zero gives null. Any other
        /// code gives NOT_DEFINED.
        /// </summary>
        public static EprEmissionMode? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            EprEmissionMode value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            if (dataValue == 0)
                return null;
            else
                return EprEmissionMode.NOT_DEFINED;
        }
    }
}
