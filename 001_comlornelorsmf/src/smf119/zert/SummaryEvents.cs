using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{

    public static class SummaryEvents
    {
        private static Dictionary<SummaryEvent, SummaryEventAttr> attributes;
        private static Dictionary<int, SummaryEvent> valueMap;

        /// <summary>
        /// Every SummaryEvent member must carry a SummaryEventAttr. A member without one makes attr
        /// null here, which fails the type initializer, and every later use of this class then
        /// fails too.
        /// </summary>
        static SummaryEvents()
        {
            attributes = new Dictionary<SummaryEvent, SummaryEventAttr>();
            valueMap = new Dictionary<int, SummaryEvent>();
            foreach (SummaryEvent value in Enum.GetValues(typeof(SummaryEvent)))
            {
                var info = typeof(SummaryEvent).GetField(Enum.GetName(typeof(SummaryEvent), value));
                var attr = (SummaryEventAttr)Attribute.GetCustomAttribute(info, typeof(SummaryEventAttr));
                // Add throws if two members share one underlying enum value, so aliased members
                // are not allowed.
                attributes.Add(value, attr);
                // The indexer keeps the last member when two members carry the same data value.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type SummaryEvent.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from SummaryEvent</param>
        /// <returns></returns>
        public static int GetDataValue(this SummaryEvent enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the SummaryEvent enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static SummaryEvent? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            SummaryEvent e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // Zero is checked only after the lookup fails, so a member that maps 0 explicitly
                // still wins.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return SummaryEvent.NOT_DEFINED;
            }
        }
    }
}
