using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TLSProtocolVersionAttr : Attribute
    {
        internal TLSProtocolVersionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TLSProtocolVersions
    {
        private static Dictionary<TLSProtocolVersion, TLSProtocolVersionAttr> attributes;
        private static Dictionary<int, TLSProtocolVersion> valueMap;

        /// <summary>
        /// Both dictionaries are filled here once and only read afterwards. Each TLSProtocolVersion
        /// member requires TLSProtocolVersionAttr; if one is missing, attr is null and the type
        /// initializer throws, making the class unusable.
        /// </summary>
        static TLSProtocolVersions()
        {
            attributes = new Dictionary<TLSProtocolVersion, TLSProtocolVersionAttr>();
            valueMap = new Dictionary<int, TLSProtocolVersion>();
            foreach (TLSProtocolVersion value in Enum.GetValues(typeof(TLSProtocolVersion)))
            {
                var info = typeof(TLSProtocolVersion).GetField(Enum.GetName(typeof(TLSProtocolVersion), value));
                var attr = (TLSProtocolVersionAttr)Attribute.GetCustomAttribute(info, typeof(TLSProtocolVersionAttr));
                // Add throws if two version names alias the same enum value, so each member needs
                // its own enum number.
                attributes.Add(value, attr);
                // A data value used twice does not throw; the later member replaces the earlier
                // one in the reverse map.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TLSProtocolVersion.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TLSProtocolVersion</param>
        /// <returns></returns>
        public static int GetDataValue(this TLSProtocolVersion enumValue)
        {
            // A TLSProtocolVersion cast from an undeclared int has no entry and throws
            // KeyNotFoundException.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TLSProtocolVersion enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TLSProtocolVersion? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TLSProtocolVersion e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // Zero becomes null only after the lookup misses, so a version explicitly mapped
                // to 0 is still returned.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TLSProtocolVersion.NOT_DEFINED;
            }
        }
    }
}
