using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.values
{
    // The TelnetTerminationCode enum is in TelnetTerminationCode.cs.

    /// <summary>
    /// Lookup between TelnetTerminationCode members and record codes. It is filled once in the
    /// static constructor.
    /// </summary>
    public static class TelnetTerminationCodes
    {
        private static Dictionary<TelnetTerminationCode, TelnetTerminationCodeAttr> attributes;
        private static Dictionary<int, TelnetTerminationCode> valueMap;
        static TelnetTerminationCodes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TelnetTerminationCode, TelnetTerminationCodeAttr>();
            valueMap = new Dictionary<int, TelnetTerminationCode>();
            foreach (TelnetTerminationCode e in Enum.GetValues(typeof(TelnetTerminationCode)))
            {
                System.Reflection.MemberInfo info = typeof(TelnetTerminationCode).GetField(Enum.GetName(typeof(TelnetTerminationCode), e));
                TelnetTerminationCodeAttr attr = (TelnetTerminationCodeAttr)Attribute.GetCustomAttribute(info, typeof(TelnetTerminationCodeAttr));

                attributes.Add(e, attr);
                // Each code appears once in this enum, so no entry is overwritten.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TelnetTerminationCode enumValue)
        {
            // Underlying numbers follow declaration order. For example, Unbind is
            // underlying 0 but code 1, so the underlying number cannot stand in for the code.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TelnetTerminationCode? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TelnetTerminationCode result;
            // Codes 1 to 22 all resolve. 0 gives null, and 23 and above give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TelnetTerminationCode.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TelnetTerminationCodeAttr : Attribute
    {
        internal TelnetTerminationCodeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
