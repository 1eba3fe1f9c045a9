using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TLSNegotiatedkeyShareAttr : Attribute
    {
        internal TLSNegotiatedkeyShareAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TLSNegotiatedkeyShares
    {
        private static Dictionary<TLSNegotiatedkeyShare, TLSNegotiatedkeyShareAttr> attributes;
        private static Dictionary<int, TLSNegotiatedkeyShare> valueMap;

        /// <summary>
        /// This populates both maps exactly once and nothing changes them afterwards. A
        /// TLSNegotiatedkeyShare member lacking TLSNegotiatedkeyShareAttr leaves attr null, and the
        /// resulting initializer failure affects every later call on this class.
        /// </summary>
        static TLSNegotiatedkeyShares()
        {
            attributes = new Dictionary<TLSNegotiatedkeyShare, TLSNegotiatedkeyShareAttr>();
            valueMap = new Dictionary<int, TLSNegotiatedkeyShare>();
            foreach (TLSNegotiatedkeyShare value in Enum.GetValues(typeof(TLSNegotiatedkeyShare)))
            {
                var info = typeof(TLSNegotiatedkeyShare).GetField(Enum.GetName(typeof(TLSNegotiatedkeyShare), value));
                var attr = (TLSNegotiatedkeyShareAttr)Attribute.GetCustomAttribute(info, typeof(TLSNegotiatedkeyShareAttr));
                // Add throws for duplicate keys, which happens if two member names share the same
                // enum value.
                attributes.Add(value, attr);
                // Data values are not checked for uniqueness, so a repeated value maps back to
                // whichever member was enumerated last.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TLSNegotiatedkeyShare.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TLSNegotiatedkeyShare</param>
        /// <returns></returns>
        public static int GetDataValue(this TLSNegotiatedkeyShare enumValue)
        {
            // This throws KeyNotFoundException for any TLSNegotiatedkeyShare value that is not a
            // declared member.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TLSNegotiatedkeyShare enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TLSNegotiatedkeyShare? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TLSNegotiatedkeyShare e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // The lookup runs first, so an explicit mapping of 0 is returned as that member.
                // Otherwise 0 gives null and other unknown numbers give NOT_DEFINED.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TLSNegotiatedkeyShare.NOT_DEFINED;
            }
        }
    }
}
