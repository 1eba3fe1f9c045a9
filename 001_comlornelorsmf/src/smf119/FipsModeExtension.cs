/*
 * Resolves integer codes to FipsMode members from a table filled once with every declared member.
 * The nullable overload passes null through and otherwise behaves like the plain one.
 */
using System;

namespace com.lornelor.smf.smf119
{
    public static class FipsModeExtension
    {
        private static System.Collections.Generic.Dictionary<int, FipsMode> map;

        static FipsModeExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, FipsMode>();
            foreach (FipsMode i in Enum.GetValues(typeof(FipsMode)))
            {
                map.Add((Int32)i, i);
            }
        }

        public static FipsMode asFipsMode(this Int32 value)
        {
            FipsMode enumValue;
            if (map.TryGetValue(value, out enumValue))
            {
                return enumValue;
            }
            // Lookup never throws for an unknown code but returns NOT_DEFINED, so callers test for
            // that member to spot input they cannot recognise.
            return FipsMode.NOT_DEFINED;
        }

        public static FipsMode? asFipsMode(this Int32? value)
        {
            if (!value.HasValue)
                return null;

            FipsMode enumValue;
            if (map.TryGetValue(value.Value, out enumValue))
            {
                return enumValue;
            }
            return FipsMode.NOT_DEFINED;
        }
    }
}
