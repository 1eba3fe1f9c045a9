using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TttlsSslProtocol enum is in TttlsSslProtocol.cs.

    /// <summary>
    /// Lookup between TttlsSslProtocol members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class TttlsSslProtocols
    {
        private static Dictionary<TttlsSslProtocol, TttlsSslProtocolAttr> attributes;
        private static Dictionary<int, TttlsSslProtocol> valueMap;
        static TttlsSslProtocols()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TttlsSslProtocol, TttlsSslProtocolAttr>();
            valueMap = new Dictionary<int, TttlsSslProtocol>();
            foreach (TttlsSslProtocol e in Enum.GetValues(typeof(TttlsSslProtocol)))
            {
                System.Reflection.MemberInfo info = typeof(TttlsSslProtocol).GetField(Enum.GetName(typeof(TttlsSslProtocol), e));
                TttlsSslProtocolAttr attr = (TttlsSslProtocolAttr)Attribute.GetCustomAttribute(info, typeof(TttlsSslProtocolAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TttlsSslProtocol enumValue)
        {
            // TLSV1 gives code 769 although its underlying value is 3.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TttlsSslProtocol? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TttlsSslProtocol result;
            // Codes other than 0, 512 and 768 to 772 are not listed and give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TttlsSslProtocol.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TttlsSslProtocolAttr : Attribute
    {
        internal TttlsSslProtocolAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
