/*
 * Declares the code attribute for WbrUrimapAnalyzerUse and a converter between members and codes.
 * The static constructor reads each member's attribute once and fills a forward map and a reverse
 * map. GetDataValue and value share those maps read-only.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class WbrUrimapAnalyzerUseAttr : Attribute
    {
        internal WbrUrimapAnalyzerUseAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class WbrUrimapAnalyzerUses
    {
        private static Dictionary<WbrUrimapAnalyzerUse, WbrUrimapAnalyzerUseAttr> attributes = new Dictionary<WbrUrimapAnalyzerUse, WbrUrimapAnalyzerUseAttr>();
        private static Dictionary<int, WbrUrimapAnalyzerUse> valueMap = new Dictionary<int, WbrUrimapAnalyzerUse>();
        static WbrUrimapAnalyzerUses()
        {
            foreach (WbrUrimapAnalyzerUse value in Enum.GetValues(typeof(WbrUrimapAnalyzerUse)))
            {
                MemberInfo info = typeof(WbrUrimapAnalyzerUse).GetField(Enum.GetName(typeof(WbrUrimapAnalyzerUse), value));
                WbrUrimapAnalyzerUseAttr attr = (WbrUrimapAnalyzerUseAttr)Attribute.GetCustomAttribute(info, typeof(WbrUrimapAnalyzerUseAttr));

                attributes.Add(value, attr);
                // The reverse map here holds 1 for NO, 2 for YES and -16 for NOT_DEFINED.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this WbrUrimapAnalyzerUse enumValue)
        {
            return attributes[enumValue].value;
        }

        public static WbrUrimapAnalyzerUse? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            WbrUrimapAnalyzerUse value;
            if (valueMap.TryGetValue((int)dataValue, out value))
                return value;

            // Example: value(2) is YES and value(1) is NO, the opposite order from TqrWait, so
            // codes from one cannot be decoded with the other. value(0) is null and value(3) is
            // NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return WbrUrimapAnalyzerUse.NOT_DEFINED;
        }
    }
}
