using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    // The CertDigestAlgorithm enum is in CertDigestAlgorithm.cs.

    /// <summary>
    /// Lookup between CertDigestAlgorithm members and record codes. It allows alias members.
    /// </summary>
    public static class CertDigestAlgorithms
    {
        private static Dictionary<CertDigestAlgorithm, CertDigestAlgorithmAttr> attributes;
        private static Dictionary<int, CertDigestAlgorithm> valueMap;
        static CertDigestAlgorithms()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<CertDigestAlgorithm, CertDigestAlgorithmAttr>();
            valueMap = new Dictionary<int, CertDigestAlgorithm>();
            // Aliased values can appear once per name. Both resolve to the same member and the
            // same code.
            foreach (CertDigestAlgorithm e in Enum.GetValues(typeof(CertDigestAlgorithm)))
            {
                // For an aliased value, the name returned is one of the pair and which one is not
                // specified. Alias pairs must therefore keep identical codes.
                System.Reflection.MemberInfo info = typeof(CertDigestAlgorithm).GetField(Enum.GetName(typeof(CertDigestAlgorithm), e));
                CertDigestAlgorithmAttr attr = (CertDigestAlgorithmAttr)Attribute.GetCustomAttribute(info, typeof(CertDigestAlgorithmAttr));

                // The indexer avoids the duplicate-key exception that Add would raise for alias
                // members.
                attributes[e] = attr;
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this CertDigestAlgorithm enumValue)
        {
            // For example, SHA256 is underlying 6 and gives 6, and NOT_DEFINED gives -16.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static CertDigestAlgorithm? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            CertDigestAlgorithm result;
            // Code 0 is UNKNOWN, so 0 never returns null. Codes above 8 return NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return CertDigestAlgorithm.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class CertDigestAlgorithmAttr : Attribute
    {
        internal CertDigestAlgorithmAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
