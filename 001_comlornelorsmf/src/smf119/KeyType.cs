/*
 * Maps integer key codes to KeyType members through a dictionary built once from the enum.
 * KEY_US64 and KEY_US128 reuse 1 and 2. Code 1 therefore returns a value equal to both
 * KEY_FIXED128 and KEY_US64, and code 2 one equal to both KEY_FIXED160 and KEY_US128.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum KeyType : int
    {
        NOT_DEFINED = 0,

        KEY_FIXED128 = 1,

        KEY_FIXED160 = 2,

        KEY_FIXED192 = 3,

        KEY_FIXED256 = 4,

        KEY_FIXED384 = 5,

        KEY_RSA = 6,

        KEY_DHMEMBER = 7,

        KEY_US128 = 2,

        KEY_US64 = 1
    }

    public static class KeyTypeExtension
    {
        static Dictionary<int, KeyType> map;

        static KeyTypeExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, KeyType>();
            foreach (KeyType e in Enum.GetValues(typeof(KeyType)))
            {
                // The indexer keeps one entry per value, where Add would throw on the repeated 1
                // and 2.
                map[(int)e] = e;
            }
        }

        public static KeyType asKeyType(this int value)
        {
            KeyType e;
            if (map.TryGetValue(value, out e))
                return e;
            return KeyType.NOT_DEFINED;
        }

        public static KeyType? asKeyType(this int? value)
        {
            if (!value.HasValue) return null;
            KeyType e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return KeyType.NOT_DEFINED;
        }
    }
}
