/*
 * Drops elements of an observable whose selected key was already seen, keeping the first element
 * for each key. Arguments are checked when the call is made, not at subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using MoreLinq;

namespace XLinq
{
    public static class MoreObservable
    {
        public static IObservable<TSource> DontUseDistinctBy<TSource, TKey>(this IObservable<TSource> source,
            Func<TSource, TKey> keySelector)
        {
            // With a null comparer, the hash set falls back to the key type's default equality.
            return DontUseDistinctBy(source, keySelector, null);
        }

        public static IObservable<TSource> DontUseDistinctBy<TSource, TKey>(this IObservable<TSource> source,
            Func<TSource, TKey> keySelector, IEqualityComparer<TKey> comparer)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (keySelector == null)
                throw new ArgumentNullException("keySelector");
            return DontUseDistinctByImpl(source, keySelector, comparer);
        }
        private static IObservable<TSource> DontUseDistinctByImpl<TSource, TKey>(IObservable<TSource> source,
            Func<TSource, TKey> keySelector, IEqualityComparer<TKey> comparer)
        {
            // Created once per call, so all subscriptions to the result share this set of seen
            // keys.
            var knownKeys = new HashSet<TKey>(comparer);
            return source.Where(element => knownKeys.Add(keySelector(element)));
        }
    }
}
