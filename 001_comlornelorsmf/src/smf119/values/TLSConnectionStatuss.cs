using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TLSConnectionStatus enum is in TLSConnectionStatus.cs.

    /// <summary>
    /// Lookup between TLSConnectionStatus members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class TLSConnectionStatuss
    {
        private static Dictionary<TLSConnectionStatus, TLSConnectionStatusAttr> attributes;
        private static Dictionary<int, TLSConnectionStatus> valueMap;
        static TLSConnectionStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TLSConnectionStatus, TLSConnectionStatusAttr>();
            valueMap = new Dictionary<int, TLSConnectionStatus>();
            foreach (TLSConnectionStatus e in Enum.GetValues(typeof(TLSConnectionStatus)))
            {
                System.Reflection.MemberInfo info = typeof(TLSConnectionStatus).GetField(Enum.GetName(typeof(TLSConnectionStatus), e));
                TLSConnectionStatusAttr attr = (TLSConnectionStatusAttr)Attribute.GetCustomAttribute(info, typeof(TLSConnectionStatusAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TLSConnectionStatus enumValue)
        {
            // Secure gives code 3, not its underlying value 2.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TLSConnectionStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TLSConnectionStatus result;
            // 0 has no member, so a zero field is read as null. Codes other than 0, 1 to 3 and
            // -16 give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TLSConnectionStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TLSConnectionStatusAttr : Attribute
    {
        internal TLSConnectionStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
