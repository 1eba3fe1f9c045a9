/*
 * Wraps one value as a one-element sequence; a null value gives an empty one.
 */
using System.Collections.Generic;

namespace XLinq
{
    public static class IEnumerableExt
    {
        public static IEnumerable<T> AsEnumerable<T>(this T item)
        {
            if (item != null)
                yield return item;
        }
    }
}
