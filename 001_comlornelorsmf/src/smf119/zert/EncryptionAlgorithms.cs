/*
 * Translates between EncryptionAlgorithm members and the integer codes in their
 * EncryptionAlgorithmAttr markers. A static constructor reads each member's marker once by
 * reflection and fills two tables: one for GetDataValue and a reverse one for value, so later
 * lookups need no reflection.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    public static class EncryptionAlgorithms
    {
        private static Dictionary<EncryptionAlgorithm, EncryptionAlgorithmAttr> attributes;
        private static Dictionary<int, EncryptionAlgorithm> valueMap;

        static EncryptionAlgorithms()
        {
            attributes = new Dictionary<EncryptionAlgorithm, EncryptionAlgorithmAttr>();
            valueMap = new Dictionary<int, EncryptionAlgorithm>();

            // Every member needs the marker; a missing one leaves attr null, and the type then
            // fails to initialize.
            foreach (EncryptionAlgorithm testEnum in Enum.GetValues(typeof(EncryptionAlgorithm)))
            {
                var info = typeof(EncryptionAlgorithm).GetField(Enum.GetName(typeof(EncryptionAlgorithm), testEnum));
                EncryptionAlgorithmAttr attr = (EncryptionAlgorithmAttr)Attribute.GetCustomAttribute(info, typeof(EncryptionAlgorithmAttr));
                attributes.Add(testEnum, attr);
                // The indexer is used here, so if a code repeats, the member seen last keeps it.
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this EncryptionAlgorithm enumValue)
        {
            return attributes[enumValue].value;
        }

        public static EncryptionAlgorithm? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            EncryptionAlgorithm result;
            // A code with no member gives null when it is 0 and NOT_DEFINED otherwise, so unknown
            // input never throws.
            if (EncryptionAlgorithms.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return EncryptionAlgorithm.NOT_DEFINED;
            }
        }
    }
}
