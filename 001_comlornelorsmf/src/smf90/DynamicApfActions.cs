/*
 * Converts between DynamicApfAction members and the one-byte codes that
 * DynamicApfSection.smf90t37function passes in, driven by the DynamicApfActionAttr on each member.
 * The static constructor builds both lookup tables by reflection before either public method can
 * run.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf90
{
    class DynamicApfActionAttr : Attribute
    {
        internal DynamicApfActionAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    // The DynamicApfAction enum is in DynamicApfAction.cs.

    public static class DynamicApfActions
    {
        static Dictionary<DynamicApfAction, DynamicApfActionAttr> attributes;
        /// <summary>
        /// Filled by indexer, so a repeated code keeps the last member.
        /// </summary>
        static Dictionary<int, DynamicApfAction> valueMap;

        static DynamicApfActions()
        {
            attributes = new Dictionary<DynamicApfAction, DynamicApfActionAttr>();
            valueMap = new Dictionary<int, DynamicApfAction>();

            foreach (DynamicApfAction type in Enum.GetValues(typeof(DynamicApfAction)))
            {
                System.Reflection.MemberInfo memInfo = typeof(DynamicApfAction).GetField(Enum.GetName(typeof(DynamicApfAction), type));
                // A member without the attribute leaves attr null and makes attr.value throw,
                // failing type initialization.
                DynamicApfActionAttr attr = (DynamicApfActionAttr)Attribute.GetCustomAttribute(memInfo, typeof(DynamicApfActionAttr));
                attributes.Add(type, attr);
                valueMap[attr.value] = type;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a value cast from an int that names no member, since
        /// only declared members are keys.
        /// </summary>
        public static int GetDataValue(this DynamicApfAction enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Null gives null, and a mapped code gives its member. An unmapped 0 gives null. Any other
        /// unmapped code gives NOT_DEFINED.
        /// </summary>
        public static DynamicApfAction? value(int? dataValue)
        {
            if (dataValue.HasValue)
            {
                if (valueMap.TryGetValue(dataValue.Value, out DynamicApfAction result))
                {
                    return result;
                }
                else if (dataValue.Value == 0)
                {
                    return null;
                }
                else
                {
                    return DynamicApfAction.NOT_DEFINED;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
