/*
 * Translates DsgTcbPool members to and from the integers in their DsgTcbPoolAttr. A single
 * reflection pass in the static constructor fills both dictionaries. GetDataValue reads the
 * member-to-attribute table, and value reads the integer-to-member table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.lornelor.smf.cics.statistics.values
{
    // DSG_TCB_POOL attribute for enum values
    internal class DsgTcbPoolAttr : Attribute
    {
        internal DsgTcbPoolAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    public static class DsgTcbPools
    {
        private static Dictionary<DsgTcbPool, DsgTcbPoolAttr> attributes;
        private static Dictionary<int, DsgTcbPool> valueMap;

        static DsgTcbPools()
        {
            attributes = new Dictionary<DsgTcbPool, DsgTcbPoolAttr>();
            valueMap = new Dictionary<int, DsgTcbPool>();
            // Each member must carry the attribute; a missing one leaves attr null and throws at
            // attr.value.
            foreach(DsgTcbPool enumValue in Enum.GetValues(typeof(DsgTcbPool)))
            {
                MemberInfo memInfo = typeof(DsgTcbPool).GetField(Enum.GetName(typeof(DsgTcbPool), enumValue));
                DsgTcbPoolAttr attr = (DsgTcbPoolAttr)Attribute.GetCustomAttribute(memInfo, typeof(DsgTcbPoolAttr));
                attributes.Add(enumValue, attr);
                // Duplicate data values don't throw; the member enumerated last is returned by
                // value.
                valueMap[attr.value] = enumValue;
            }
        }

        /// <summary>
        /// Throws for a cast integer that is not a declared member.
        /// </summary>
        public static int GetDataValue(this DsgTcbPool enumValue)
        {
            return attributes[enumValue].value;
        }
        public static DsgTcbPool? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }

            DsgTcbPool enumValue;
            // A member carrying 0 is returned here before the zero check.
            if (valueMap.TryGetValue(dataValue.Value, out enumValue))
            {
                return enumValue;
            }

            // Undefined values, assume 0 is null, other values undefined
            if (dataValue.Value == 0)
            {
                return null;
            }

            // For example, an unknown 14 maps to NOT_DEFINED.
            return DsgTcbPool.NOT_DEFINED;
        }

    }

} // namespace
