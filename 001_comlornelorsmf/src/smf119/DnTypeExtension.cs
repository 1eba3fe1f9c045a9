/*
 * Maps integers to DnType members using a table that the static constructor builds from the enum's
 * own members, so a newly added member is found without further edits.
 */
using System;

namespace com.lornelor.smf.smf119
{
    public static class DnTypeExtension
    {
        private static System.Collections.Generic.Dictionary<int, DnType> map;

        static DnTypeExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, DnType>();
            foreach (DnType i in Enum.GetValues(typeof(DnType)))
            {
                map.Add((Int32)i, i);
            } 
        }

        public static DnType asDnType(this Int32 value)
        {
            DnType enumValue;
            if (map.TryGetValue(value, out enumValue))
            {
                return enumValue;
            }
            return DnType.NOT_DEFINED;
        }

        public static DnType? asDnType(this Int32? value)
        {
            // A missing value stays null, which keeps it apart from a code that is present but not
            // recognised, since that yields NOT_DEFINED.
            if (!value.HasValue)
                return null;

            DnType enumValue;
            if(map.TryGetValue(value.Value, out enumValue))
            {
                return enumValue;
            }
            return DnType.NOT_DEFINED;
        }        
    }
}
