/*
 * Maps the integer source codes 0, 1 and 2 to SummarySource members through a dictionary built
 * once from the enum's values. Anything else returns NOT_DEFINED, and a null int? returns null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum SummarySource : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// Type summary
        /// </summary>
        SMF119SS_SASOURCE_SUMMARY = 1,

        SMF119SS_SASOURCE_OBSERVATION = 2
    }

    public static class SummarySourceExtension
    {
        static Dictionary<int, SummarySource> map;

        static SummarySourceExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, SummarySource>();
            foreach (SummarySource e in Enum.GetValues(typeof(SummarySource)))
            {
                // Add throws on a key already present. The three values are distinct, and a new
                // member must keep it that way or the static constructor fails.
                map.Add((int)e, e);
            }
        }

        public static SummarySource asSummarySource(this int value)
        {
            SummarySource e;
            if (map.TryGetValue(value, out e))
                return e;
            return SummarySource.NOT_DEFINED;
        }

        public static SummarySource? asSummarySource(this int? value)
        {
            if (!value.HasValue) return null;
            SummarySource e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return SummarySource.NOT_DEFINED;
        }
    }

}
