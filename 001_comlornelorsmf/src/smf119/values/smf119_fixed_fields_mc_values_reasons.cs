/*
 * Translates between SmcReason members and the numeric codes stored in their SmcReasonAttr
 * attributes. Both dictionaries are built once by reflection over every member, then serve
 * GetDataValue (member to code) and value (code to member).
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    [AttributeUsage(AttributeTargets.Field)]
    internal class SmcReasonAttr : System.Attribute
    {
        internal SmcReasonAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class SmcReasons
    {
        private static Dictionary<SmcReason, SmcReasonAttr> attributes;
        private static Dictionary<int, SmcReason> valueMap;

        static SmcReasons()
        {
            attributes = new Dictionary<SmcReason, SmcReasonAttr>();
            valueMap = new Dictionary<int, SmcReason>();

            foreach (SmcReason value in Enum.GetValues(typeof(SmcReason)))
            {
                FieldInfo fi = typeof(SmcReason).GetField(Enum.GetName(typeof(SmcReason), value));

                // Requires SmcReasonAttr on each member; a missing one makes attr null and breaks
                // the static constructor.
                SmcReasonAttr attr = (SmcReasonAttr)Attribute.GetCustomAttribute(fi, typeof(SmcReasonAttr));
                attributes.Add(value, attr);
                // If two members share a code, the later one in enumeration order replaces the
                // earlier one here.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this SmcReason enumValue)
        {
            return attributes[enumValue].value;
        }

        public static SmcReason? value(int? dataValue)
        {
            if (!dataValue.HasValue)
            {
                return null;
            }

            SmcReason result;
            if (valueMap.TryGetValue(dataValue.Value, out result))
            {
                return result;
            }

            // The lookup runs first, so zero becomes null only when no member is tagged with 0;
            // other unknown codes fall to NOT_DEFINED.
            if (dataValue.Value == 0)
            {
                return null;
            }

            else
            {
                return SmcReason.NOT_DEFINED;
            }
        }
    }
}
