using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    // The TLSPolicyStatus enum is in TLSPolicyStatus.cs.

    /// <summary>
    /// Lookup between TLSPolicyStatus members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class TLSPolicyStatuss
    {
        private static Dictionary<TLSPolicyStatus, TLSPolicyStatusAttr> attributes;
        private static Dictionary<int, TLSPolicyStatus> valueMap;
        static TLSPolicyStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TLSPolicyStatus, TLSPolicyStatusAttr>();
            valueMap = new Dictionary<int, TLSPolicyStatus>();
            foreach (TLSPolicyStatus e in Enum.GetValues(typeof(TLSPolicyStatus)))
            {
                System.Reflection.MemberInfo info = typeof(TLSPolicyStatus).GetField(Enum.GetName(typeof(TLSPolicyStatus), e));
                TLSPolicyStatusAttr attr = (TLSPolicyStatusAttr)Attribute.GetCustomAttribute(info, typeof(TLSPolicyStatusAttr));

                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TLSPolicyStatus enumValue)
        {
            // The codes equal the underlying numbers, except NOT_DEFINED, which is underlying 6
            // and code -16.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TLSPolicyStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TLSPolicyStatus result;
            // Codes 0 to 5 resolve here. 6 and above give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TLSPolicyStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TLSPolicyStatusAttr : Attribute
    {
        internal TLSPolicyStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
