/*
 * Turns raw integers into TLSKexAlgorithm members. A dictionary is filled once, in the static
 * constructor, with every declared member keyed by its value. Codes with no match return
 * NOT_DEFINED, and a null nullable input returns null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public static class TLSKexAlgorithmExtension
    {
        // TLSKexAlgorithm extensions
        private static Dictionary<Int32, TLSKexAlgorithm> map;
        static TLSKexAlgorithmExtension()
        {
            map = new Dictionary<Int32, TLSKexAlgorithm>();
            foreach (TLSKexAlgorithm v in Enum.GetValues(typeof(TLSKexAlgorithm)))
            {
                // Dictionary.Add throws on a repeated key. Two members sharing a value would
                // therefore make the type initializer fail the first time this class is used.
                map.Add((Int32)v, v);
            }
        }

        public static TLSKexAlgorithm asTLSKexAlgorithm(this Int32 value)
        {
            TLSKexAlgorithm result;
            if (map.TryGetValue(value, out result))
            {
                return result;
            }
            else
            {
                return TLSKexAlgorithm.NOT_DEFINED;
            }
        }

        /// <summary>
        /// For example, 20 gives ECDHE_RSA, 30 gives NOT_DEFINED, and null gives null rather than
        /// NOT_DEFINED.
        /// </summary>
        public static TLSKexAlgorithm? asTLSKexAlgorithm(this Int32? value)
        {
            TLSKexAlgorithm result;
            if(!value.HasValue)
            {
                return null;
            }
            if (map.TryGetValue(value.Value, out result))
            {
                return result;
            }
            else
            {
                return TLSKexAlgorithm.NOT_DEFINED;
            }
        }

    }
}
