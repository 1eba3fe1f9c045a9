using System.Collections.Generic;

namespace SMFFunctionsX
{
    /// <summary>
    /// Null-safe equality used by the SMF section classes to compare their sub-sections.
    /// </summary>
    public static class SMFHelper
    {
        /// <summary>
        /// True when both are null, or both are set and equal.
        /// </summary>
        public static bool SectionsEqual<T>(T a, T b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            return a.Equals(b);
        }

        /// <summary>
        /// True when both lists are null, or hold equal items in the same order.
        /// </summary>
        public static bool ListsEqual<T>(List<T> a, List<T> b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            if (a.Count != b.Count)
                return false;
            for (int i = 0; i < a.Count; i++)
            {
                if (!SectionsEqual(a[i], b[i]))
                    return false;
            }
            return true;
        }
    }
}
