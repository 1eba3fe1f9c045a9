using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    /// <summary>
    /// Policy operation results coded 0x00 to 0x06.
    /// </summary>
    public enum TLSPolicyStatus
    {
        [TLSPolicyStatusAttr(-1)] NOT_DEFINED,
        // Failure
        // The TLS policy was not saved
        [TLSPolicyStatusAttr(0x00)] FAILURE,

        // NoPolicy
        // No TLS policy exists for this key
        [TLSPolicyStatusAttr(0x01)] NO_POLICY,

        // Saved
        // The TLS policy was saved successfully
        [TLSPolicyStatusAttr(0x02)] SAVED,

        // Retrieved
        // The TLS policy was successfully retrieved
        [TLSPolicyStatusAttr(0x03)] RETRIEVED,

        // Deleted
        // The TLS policy was successfully deleted
        [TLSPolicyStatusAttr(0x04)] DELETED,

        // ErrorWhiletTrying
        // The TLS parameters were not applied at connection time
        [TLSPolicyStatusAttr(0x05)] ERROR_WHILE_TRYING_TO_APPLY_TLS_PARAMETERS,

        // AlreadyActive
        // The TLS policy change was not enabled because it was already active
        [TLSPolicyStatusAttr(0x06)] POLICY_CHANGE_ALREADY_ACTIVE
    }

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
            // The codes run one below the underlying numbers. For example, SAVED is underlying 3
            // and code 2.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TLSPolicyStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TLSPolicyStatus result;
            // Codes 0x00 to 0x06 resolve here. 0x07 and above give NOT_DEFINED.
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
