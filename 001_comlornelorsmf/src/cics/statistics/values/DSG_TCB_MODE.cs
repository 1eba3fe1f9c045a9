/*
 * Converts DsgTcbMode members to the integers in their DsgTcbModeAttr and back. Both tables are
 * built once by reflection in the static constructor. GetDataValue reads a member's integer, and
 * value maps a raw integer to a member, null or NOT_DEFINED.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // DSG_TCB_MODE attribute for enum values
    internal class DsgTcbModeAttr : Attribute
    {
        internal DsgTcbModeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class DsgTcbModes
    {
        private static Dictionary<DsgTcbMode, DsgTcbModeAttr> attributes;
        private static Dictionary<int, DsgTcbMode> valueMap;

        static DsgTcbModes()
        {
            attributes = new Dictionary<DsgTcbMode, DsgTcbModeAttr>();
            valueMap = new Dictionary<int, DsgTcbMode>();
            // A member lacking the attribute makes attr null, and attr.value then throws during
            // initialisation.
            foreach(DsgTcbMode enumValue in Enum.GetValues(typeof(DsgTcbMode)))
            {
                MemberInfo memInfo = typeof(DsgTcbMode).GetField(Enum.GetName(typeof(DsgTcbMode), enumValue));
                DsgTcbModeAttr attr = (DsgTcbModeAttr)Attribute.GetCustomAttribute(memInfo, typeof(DsgTcbModeAttr));
                attributes.Add(enumValue, attr);
                // The indexer tolerates duplicate data values; the later enumerated member wins.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an undeclared enum value.
        /// </summary>
        public static int GetDataValue(this DsgTcbMode enumValue)
        {
            return attributes[enumValue].value;
        }
        public static DsgTcbMode? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            DsgTcbMode enumValue;
            // A mapped 0 returns its member here rather than null.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // An unknown non-zero value, say 13, returns NOT_DEFINED.
            return DsgTcbMode.NOT_DEFINED;
        }

    }

} // namespace
