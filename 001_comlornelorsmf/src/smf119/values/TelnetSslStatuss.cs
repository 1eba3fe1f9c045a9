using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TelnetSslStatus enum is in TelnetSslStatus.cs.

    /// <summary>
    /// Lookup between TelnetSslStatus members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class TelnetSslStatuss
    {
        private static Dictionary<TelnetSslStatus, TelnetSslStatusAttr> attributes;
        private static Dictionary<int, TelnetSslStatus> valueMap;
        static TelnetSslStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TelnetSslStatus, TelnetSslStatusAttr>();
            valueMap = new Dictionary<int, TelnetSslStatus>();
            foreach (TelnetSslStatus e in Enum.GetValues(typeof(TelnetSslStatus)))
            {
                System.Reflection.MemberInfo info = typeof(TelnetSslStatus).GetField(Enum.GetName(typeof(TelnetSslStatus), e));
                TelnetSslStatusAttr attr = (TelnetSslStatusAttr)Attribute.GetCustomAttribute(info, typeof(TelnetSslStatusAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TelnetSslStatus enumValue)
        {
            // NOT_DEFINED gives -16, not its underlying value 6.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TelnetSslStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TelnetSslStatus result;
            // 0 resolves to None, so the zero-to-null branch does not apply to this type.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TelnetSslStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TelnetSslStatusAttr : Attribute
    {
        internal TelnetSslStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
