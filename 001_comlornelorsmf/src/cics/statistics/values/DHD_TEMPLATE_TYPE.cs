/*
 * Maps DhdTemplateType members to and from the integers in their DhdTemplateTypeAttr. The static
 * constructor runs once and fills both dictionaries from every member's attribute. GetDataValue
 * reads the forward dictionary, and value reads the reverse one with null and NOT_DEFINED
 * fallbacks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // DHD_TEMPLATE_TYPE attribute for enum values
    internal class DhdTemplateTypeAttr : Attribute
    {
        internal DhdTemplateTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class DhdTemplateTypes
    {
        private static Dictionary<DhdTemplateType, DhdTemplateTypeAttr> attributes;
        private static Dictionary<int, DhdTemplateType> valueMap;

        static DhdTemplateTypes()
        {
            attributes = new Dictionary<DhdTemplateType, DhdTemplateTypeAttr>();
            valueMap = new Dictionary<int, DhdTemplateType>();
            // Every member must carry the attribute, or attr is null and initialisation throws at
            // attr.value.
            foreach(DhdTemplateType enumValue in Enum.GetValues(typeof(DhdTemplateType)))
            {
                MemberInfo memInfo = typeof(DhdTemplateType).GetField(Enum.GetName(typeof(DhdTemplateType), enumValue));
                DhdTemplateTypeAttr attr = (DhdTemplateTypeAttr)Attribute.GetCustomAttribute(memInfo, typeof(DhdTemplateTypeAttr));
                attributes.Add(enumValue, attr);
                // Repeated data values are overwritten, so the member enumerated last wins.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for a cast integer that names no declared member.
        /// </summary>
        public static int GetDataValue(this DhdTemplateType enumValue)
        {
            return attributes[enumValue].value;
        }
        public static DhdTemplateType? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            DhdTemplateType enumValue;
            // Any mapped integer, 0 included, returns its member here.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 2 with no member carrying it yields NOT_DEFINED.
            return DhdTemplateType.NOT_DEFINED;
        }

    }

} // namespace
