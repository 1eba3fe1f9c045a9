/*
 * Translates DhdTemplateContents members to and from the integers in their
 * DhdTemplateContentsAttr. A single reflection pass in the static constructor fills both lookup
 * tables. GetDataValue returns a member's integer, and value turns a raw integer into a member,
 * null or NOT_DEFINED.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // DHD_TEMPLATE_CONTENTS attribute for enum values
    internal class DhdTemplateContentsAttr : Attribute
    {
        internal DhdTemplateContentsAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class DhdTemplateContentss
    {
        private static Dictionary<DhdTemplateContents, DhdTemplateContentsAttr> attributes;
        private static Dictionary<int, DhdTemplateContents> valueMap;

        static DhdTemplateContentss()
        {
            attributes = new Dictionary<DhdTemplateContents, DhdTemplateContentsAttr>();
            valueMap = new Dictionary<int, DhdTemplateContents>();
            // Each member must be tagged with the attribute: otherwise attr is null and reading
            // attr.value throws during initialisation.
            foreach(DhdTemplateContents enumValue in Enum.GetValues(typeof(DhdTemplateContents)))
            {
                MemberInfo memInfo = typeof(DhdTemplateContents).GetField(Enum.GetName(typeof(DhdTemplateContents), enumValue));
                DhdTemplateContentsAttr attr = (DhdTemplateContentsAttr)Attribute.GetCustomAttribute(memInfo, typeof(DhdTemplateContentsAttr));
                attributes.Add(enumValue, attr);
                // With repeated data values, the later enumerated member overwrites the earlier
                // one instead of throwing.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for an enum value that is not a declared member.
        /// </summary>
        public static int GetDataValue(this DhdTemplateContents enumValue)
        {
            return attributes[enumValue].value;
        }
        public static DhdTemplateContents? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            DhdTemplateContents enumValue;
            // A mapped integer returns its member here, even when it is 0.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // An unknown non-zero value, such as 15, maps to NOT_DEFINED.
            return DhdTemplateContents.NOT_DEFINED;
        }

    }

} // namespace
