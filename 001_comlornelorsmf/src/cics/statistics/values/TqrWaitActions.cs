/*
 * Defines the attribute carrying each TqrWaitAction member's code and the matching two-way
 * converter. The runtime runs the static constructor once before the first use of either method.
 * That constructor reads every member's attribute and fills both maps that the methods then query.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class TqrWaitActionAttr : Attribute
    {
        internal TqrWaitActionAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class TqrWaitActions
    {
        private static Dictionary<TqrWaitAction, TqrWaitActionAttr> attributes = new Dictionary<TqrWaitAction, TqrWaitActionAttr>();
        private static Dictionary<int, TqrWaitAction> valueMap = new Dictionary<int, TqrWaitAction>();
        static TqrWaitActions()
        {
            foreach (TqrWaitAction value in Enum.GetValues(typeof(TqrWaitAction)))
            {
                MemberInfo info = typeof(TqrWaitAction).GetField(Enum.GetName(typeof(TqrWaitAction), value));
                // Each member needs this attribute. A missing one leaves attr null, and the code
                // below throws while the type initializes.
                TqrWaitActionAttr attr = (TqrWaitActionAttr)Attribute.GetCustomAttribute(info, typeof(TqrWaitActionAttr));

                attributes.Add(value, attr);
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this TqrWaitAction enumValue)
        {
            return attributes[enumValue].value;
        }

        public static TqrWaitAction? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            TqrWaitAction value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(1) is QUEUE, value(2) is REJECT, value(0) is null and value(3) is
            // NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return TqrWaitAction.NOT_DEFINED;
        }
    }
}
