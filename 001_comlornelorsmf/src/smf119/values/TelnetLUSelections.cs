using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.values
{
    // The TelnetLUSelection enum is in TelnetLUSelection.cs.

    /// <summary>
    /// Lookup between TelnetLUSelection members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class TelnetLUSelections
    {
        private static Dictionary<TelnetLUSelection, TelnetLUSelectionAttr> attributes;
        private static Dictionary<int, TelnetLUSelection> valueMap;
        static TelnetLUSelections()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TelnetLUSelection, TelnetLUSelectionAttr>();
            valueMap = new Dictionary<int, TelnetLUSelection>();
            foreach (TelnetLUSelection e in Enum.GetValues(typeof(TelnetLUSelection)))
            {
                System.Reflection.MemberInfo info = typeof(TelnetLUSelection).GetField(Enum.GetName(typeof(TelnetLUSelection), e));
                TelnetLUSelectionAttr attr = (TelnetLUSelectionAttr)Attribute.GetCustomAttribute(info, typeof(TelnetLUSelectionAttr));

                attributes.Add(e, attr);
                // The reverse table is keyed by code. NOT_DEFINED is underlying 2 but code -16.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TelnetLUSelection enumValue)
        {
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TelnetLUSelection? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TelnetLUSelection result;
            // 0 is mapped, so it returns Server. Values like 2 return NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TelnetLUSelection.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TelnetLUSelectionAttr : Attribute
    {
        internal TelnetLUSelectionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
