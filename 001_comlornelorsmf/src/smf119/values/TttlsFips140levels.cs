using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TttlsFips140level enum is in TttlsFips140level.cs.

    /// <summary>
    /// Lookup between TttlsFips140level members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class TttlsFips140levels
    {
        private static Dictionary<TttlsFips140level, TttlsFips140levelAttr> attributes;
        private static Dictionary<int, TttlsFips140level> valueMap;
        static TttlsFips140levels()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TttlsFips140level, TttlsFips140levelAttr>();
            valueMap = new Dictionary<int, TttlsFips140level>();
            foreach (TttlsFips140level e in Enum.GetValues(typeof(TttlsFips140level)))
            {
                System.Reflection.MemberInfo info = typeof(TttlsFips140level).GetField(Enum.GetName(typeof(TttlsFips140level), e));
                TttlsFips140levelAttr attr = (TttlsFips140levelAttr)Attribute.GetCustomAttribute(info, typeof(TttlsFips140levelAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TttlsFips140level enumValue)
        {
            // NOT_DEFINED gives code -16, not its underlying value 5.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TttlsFips140level? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TttlsFips140level result;
            // Codes 0 to 4 are mapped. Any other code gives NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TttlsFips140level.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TttlsFips140levelAttr : Attribute
    {
        internal TttlsFips140levelAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
