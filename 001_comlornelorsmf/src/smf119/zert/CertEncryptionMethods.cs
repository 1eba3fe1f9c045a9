using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    // The CertEncryptionMethod enum is in CertEncryptionMethod.cs.

    /// <summary>
    /// Lookup between CertEncryptionMethod members and record codes. It is built once in the static
    /// constructor.
    /// </summary>
    public static class CertEncryptionMethods
    {
        private static Dictionary<CertEncryptionMethod, CertEncryptionMethodAttr> attributes;
        private static Dictionary<int, CertEncryptionMethod> valueMap;
        static CertEncryptionMethods()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<CertEncryptionMethod, CertEncryptionMethodAttr>();
            valueMap = new Dictionary<int, CertEncryptionMethod>();
            foreach (CertEncryptionMethod e in Enum.GetValues(typeof(CertEncryptionMethod)))
            {
                System.Reflection.MemberInfo info = typeof(CertEncryptionMethod).GetField(Enum.GetName(typeof(CertEncryptionMethod), e));
                CertEncryptionMethodAttr attr = (CertEncryptionMethodAttr)Attribute.GetCustomAttribute(info, typeof(CertEncryptionMethodAttr));

                // Add requires distinct underlying values, so alias members cannot be added here
                // as they are in CertDigestAlgorithm.
                attributes.Add(e, attr);
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this CertEncryptionMethod enumValue)
        {
            // For example, NOT_DEFINED has underlying 5 but code -16.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static CertEncryptionMethod? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            CertEncryptionMethod result;
            // Codes 0 to 4 resolve, so 0 returns UNKNOWN, and 5 or above returns NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return CertEncryptionMethod.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class CertEncryptionMethodAttr : Attribute
    {
        internal CertEncryptionMethodAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
