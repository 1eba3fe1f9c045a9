using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TLSHandshakeTypeAttr : Attribute
    {
        internal TLSHandshakeTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TLSHandshakeTypes
    {
        private static Dictionary<TLSHandshakeType, TLSHandshakeTypeAttr> attributes;
        private static Dictionary<int, TLSHandshakeType> valueMap;

        /// <summary>
        /// This fills the forward and reverse maps once per process. A TLSHandshakeType member
        /// without TLSHandshakeTypeAttr gives a null attr, and that failure makes the class
        /// unusable from then on.
        /// </summary>
        static TLSHandshakeTypes()
        {
            attributes = new Dictionary<TLSHandshakeType, TLSHandshakeTypeAttr>();
            valueMap = new Dictionary<int, TLSHandshakeType>();
            foreach (TLSHandshakeType value in Enum.GetValues(typeof(TLSHandshakeType)))
            {
                var info = typeof(TLSHandshakeType).GetField(Enum.GetName(typeof(TLSHandshakeType), value));
                var attr = (TLSHandshakeTypeAttr)Attribute.GetCustomAttribute(info, typeof(TLSHandshakeTypeAttr));
                // Two member names with the same enum value make Add throw, so aliases cannot be
                // added to TLSHandshakeType.
                attributes.Add(value, attr);
                // When data values repeat, the later member replaces the earlier one, and lookups
                // return only the survivor.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TLSHandshakeType.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TLSHandshakeType</param>
        /// <returns></returns>
        public static int GetDataValue(this TLSHandshakeType enumValue)
        {
            // A TLSHandshakeType cast from an undeclared int has no entry here and throws.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TLSHandshakeType enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TLSHandshakeType? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TLSHandshakeType e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // Zero gives null only when no member maps it, and any other unknown number gives
                // NOT_DEFINED.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TLSHandshakeType.NOT_DEFINED;
            }
        }
    }
}
