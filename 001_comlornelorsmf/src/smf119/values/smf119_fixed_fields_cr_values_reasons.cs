/*
 * Pairs each RecordReason member with the integer code in its RecordReasonAttr. The static
 * constructor reads every member's attribute by reflection into a forward and a reverse
 * dictionary; GetDataValue goes from member to code, and value goes from code back to member.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    [AttributeUsage(AttributeTargets.Field)]
    internal class RecordReasonAttr : System.Attribute
    {
        internal RecordReasonAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class RecordReasons
    {
        private static Dictionary<RecordReason, RecordReasonAttr> attributes;
        private static Dictionary<int, RecordReason> valueMap;

        static RecordReasons()
        {
            attributes = new Dictionary<RecordReason, RecordReasonAttr>();
            valueMap = new Dictionary<int, RecordReason>();

            foreach (RecordReason value in Enum.GetValues(typeof(RecordReason)))
            {
                FieldInfo fi = typeof(RecordReason).GetField(Enum.GetName(typeof(RecordReason), value));

                // Every member must carry RecordReasonAttr; otherwise attr is null and attr.value
                // throws inside the type initializer.
                RecordReasonAttr attr = (RecordReasonAttr)Attribute.GetCustomAttribute(fi, typeof(RecordReasonAttr));
                attributes.Add(value, attr);
                // This uses indexer assignment, not Add, so if two members carry the same code,
                // the one enumerated later wins the reverse lookup.
                valueMap[attr.value] = value;
            }
        }

        public static int GetDataValue(this RecordReason enumValue)
        {
            return attributes[enumValue].value;
        }

        public static RecordReason? value(int? dataValue)
        {
            if (!dataValue.HasValue)
            {
                return null;
            }

            RecordReason result;
            if (valueMap.TryGetValue(dataValue.Value, out result))
            {
                return result;
            }

            // An unmapped zero reads as no reason and gives null. Any other unmapped code, such as
            // 7 when no member carries 7, gives NOT_DEFINED.
            if (dataValue.Value == 0)
            {
                return null;
            }

            else
            {
                return RecordReason.NOT_DEFINED;
            }
        }
    }
}
