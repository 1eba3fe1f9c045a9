/*
 * Declares the DynamicLpaAction codes and converts between members and stored integers. Each
 * member's DynamicLpaActionAttr holds its code. The static constructor of DynamicLpaActions turns
 * these into two dictionaries by reflection, and GetDataValue and value read from them.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf90
{
    class DynamicLpaActionAttr : Attribute
    {
        internal DynamicLpaActionAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// 0 is a real code here (ADD), so the zero-to-null branch in value is never reached for this
    /// enum. 255 is DELETE.
    /// </summary>
    public enum DynamicLpaAction
    {
        [DynamicLpaActionAttr(0)]
        ADD,
        [DynamicLpaActionAttr(255)]
        DELETE,
        [DynamicLpaActionAttr(-16)]
        NOT_DEFINED
    }

    public static class DynamicLpaActions
    {
        static Dictionary<DynamicLpaAction, DynamicLpaActionAttr> attributes;
        static Dictionary<int, DynamicLpaAction> valueMap;

        static DynamicLpaActions()
        {
            attributes = new Dictionary<DynamicLpaAction, DynamicLpaActionAttr>();
            valueMap = new Dictionary<int, DynamicLpaAction>();

            foreach (DynamicLpaAction type in Enum.GetValues(typeof(DynamicLpaAction)))
            {
                System.Reflection.MemberInfo memInfo = typeof(DynamicLpaAction).GetField(Enum.GetName(typeof(DynamicLpaAction), type));
                // Every member must carry the attribute, or attr.value throws during type
                // initialization.
                DynamicLpaActionAttr attr = (DynamicLpaActionAttr)Attribute.GetCustomAttribute(memInfo, typeof(DynamicLpaActionAttr));
                attributes.Add(type, attr);
                // Indexer assignment: a repeated code would keep the last member.
                valueMap[attr.value] = type;
            }
        }

        /// <summary>
        /// Only declared members are keys; an undeclared cast value throws KeyNotFoundException.
        /// </summary>
        public static int GetDataValue(this DynamicLpaAction enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Worked cases: 0 gives ADD via the map, 255 gives DELETE, 1 gives NOT_DEFINED and null
        /// gives null.
        /// </summary>
        public static DynamicLpaAction? value(int? dataValue)
        {
            if (dataValue.HasValue)
            {
                if (valueMap.TryGetValue(dataValue.Value, out DynamicLpaAction result))
                {
                    return result;
                }
                else if (dataValue.Value == 0)
                {
                    return null;
                }
                else
                {
                    return DynamicLpaAction.NOT_DEFINED;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
