/*
 * Turns integer codes into EncryptionAlgorithm members by looking them up in a dictionary keyed by
 * each member's numeric value, built once before first use.
 */
using System;

namespace com.lornelor.smf.smf119
{
    public static class EncryptionAlgorithmExtension
    {
        private static System.Collections.Generic.Dictionary<int, EncryptionAlgorithm> map;

        static EncryptionAlgorithmExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, EncryptionAlgorithm>();
            foreach (EncryptionAlgorithm i in Enum.GetValues(typeof(EncryptionAlgorithm)))
            {
                map.Add((Int32)i, i);
            }
        }

        public static EncryptionAlgorithm asEncryptionAlgorithm(this Int32 value)
        {
            EncryptionAlgorithm enumValue;
            if (map.TryGetValue(value, out enumValue))
            {
                return enumValue;
            }
            // Any code with no matching member, such as one outside the declared set, falls back
            // to NOT_DEFINED instead of a cast value that the enum does not name.
            return EncryptionAlgorithm.NOT_DEFINED;
        }

        public static EncryptionAlgorithm? asEncryptionAlgorithm(this Int32? value)
        {
            if (!value.HasValue)
                return null;

            EncryptionAlgorithm enumValue;
            if (map.TryGetValue(value.Value, out enumValue))
            {
                return enumValue;
            }
            return EncryptionAlgorithm.NOT_DEFINED;
        }
    }
}
