/*
 * Converts between KeyType members and their KeyTypeAttr codes. The static constructor fills the
 * two dictionaries by reflection once; GetDataValue reads the member-to-attribute one and value
 * reads the code-to-member one.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class KeyTypeAttr : Attribute
    {
        internal KeyTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class KeyTypes
    {
        private static Dictionary<KeyType, KeyTypeAttr> attributes;
        private static Dictionary<int, KeyType> valueMap;

        static KeyTypes()
        {
            attributes = new Dictionary<KeyType, KeyTypeAttr>();
            valueMap = new Dictionary<int, KeyType>();

            foreach (KeyType testEnum in Enum.GetValues(typeof(KeyType)))
            {
                var info = typeof(KeyType).GetField(Enum.GetName(typeof(KeyType), testEnum));
                KeyTypeAttr attr = (KeyTypeAttr)Attribute.GetCustomAttribute(info, typeof(KeyTypeAttr));
                attributes.Add(testEnum, attr);
                // The codes jump from 11 to 18, so valueMap has no keys 12 through 17.
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Example: ECDSA_SK returns 18.
        /// </summary>
        public static int GetDataValue(this KeyType enumValue)
        {
            return attributes[enumValue].value;
        }

        public static KeyType? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            KeyType result;
            // Traced: 10 gives ED25519, 0 gives UNKNOWN, 15 falls in the gap and gives
            // NOT_DEFINED, and -16 gives NOT_DEFINED straight from the map.
            if (KeyTypes.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return KeyType.NOT_DEFINED;
            }
        }
    }
}
