using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TLSKexAlgorithmAttr : Attribute
    {
        internal TLSKexAlgorithmAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TLSKexAlgorithms
    {
        private static Dictionary<TLSKexAlgorithm, TLSKexAlgorithmAttr> attributes;
        private static Dictionary<int, TLSKexAlgorithm> valueMap;

        /// <summary>
        /// This runs once before the first use and builds both lookup maps. Every TLSKexAlgorithm
        /// member must have TLSKexAlgorithmAttr, otherwise attr is null and the class fails to
        /// initialise.
        /// </summary>
        static TLSKexAlgorithms()
        {
            attributes = new Dictionary<TLSKexAlgorithm, TLSKexAlgorithmAttr>();
            valueMap = new Dictionary<int, TLSKexAlgorithm>();
            foreach (TLSKexAlgorithm value in Enum.GetValues(typeof(TLSKexAlgorithm)))
            {
                var info = typeof(TLSKexAlgorithm).GetField(Enum.GetName(typeof(TLSKexAlgorithm), value));
                var attr = (TLSKexAlgorithmAttr)Attribute.GetCustomAttribute(info, typeof(TLSKexAlgorithmAttr));
                // Add refuses a second key, so aliased TLSKexAlgorithm names with the same enum
                // value would stop initialisation.
                attributes.Add(value, attr);
                // The indexer overwrites quietly, so if two algorithms carry one data value,
                // value() only ever returns the later one.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TLSKexAlgorithm.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TLSKexAlgorithm</param>
        /// <returns></returns>
        public static int GetDataValue(this TLSKexAlgorithm enumValue)
        {
            // An int cast to TLSKexAlgorithm that is not a declared member is not in the map and
            // throws.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TLSKexAlgorithm enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TLSKexAlgorithm? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TLSKexAlgorithm e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // This is evaluated only after a failed lookup, so 0 becomes null only when no
                // algorithm declares 0.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TLSKexAlgorithm.NOT_DEFINED;
            }
        }
    }
}
