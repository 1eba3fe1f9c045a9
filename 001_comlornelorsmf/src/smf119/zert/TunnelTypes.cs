using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TunnelTypeAttr : Attribute
    {
        internal TunnelTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TunnelTypes
    {
        private static Dictionary<TunnelType, TunnelTypeAttr> attributes;
        private static Dictionary<int, TunnelType> valueMap;

        /// <summary>
        /// This fills both maps once and they are only read afterwards. Every TunnelType member
        /// must have TunnelTypeAttr; a missing one makes attr null and fails initialisation for the
        /// whole class.
        /// </summary>
        static TunnelTypes()
        {
            attributes = new Dictionary<TunnelType, TunnelTypeAttr>();
            valueMap = new Dictionary<int, TunnelType>();
            foreach (TunnelType value in Enum.GetValues(typeof(TunnelType)))
            {
                var info = typeof(TunnelType).GetField(Enum.GetName(typeof(TunnelType), value));
                var attr = (TunnelTypeAttr)Attribute.GetCustomAttribute(info, typeof(TunnelTypeAttr));
                // Add throws if two TunnelType names share an enum value, so aliases break
                // initialisation.
                attributes.Add(value, attr);
                // A duplicated data value overwrites the earlier entry, and value() returns the
                // later member.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TunnelType.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TunnelType</param>
        /// <returns></returns>
        public static int GetDataValue(this TunnelType enumValue)
        {
            // A TunnelType cast from an int that is not a declared member has no entry here and
            // throws.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TunnelType enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TunnelType? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TunnelType e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // This is reached only on a failed lookup, so 0 gives null unless a type maps it
                // explicitly.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TunnelType.NOT_DEFINED;
            }
        }
    }
}
