using System.Collections.Generic;

// Eviction of the weakly referencing caches of IntKeyCache.cs and SMFRecord.cs.

internal static class CacheEviction
{
    /// <summary>
    /// One eviction pass: drops collected entries and entries without hits since the last pass,
    /// and quarters the hit counts of the rest, so repeated passes always shrink the cache.
    /// All clears it.
    /// </summary>
    internal static void Clean<TKey>(Dictionary<TKey, CacheEntry> cache, bool All)
    {
        if (All)
        {
            cache.Clear();
            return;
        }
        List<TKey> remove = new List<TKey>();
        foreach (KeyValuePair<TKey, CacheEntry> entry in cache)
        {
            if (entry.Value.Value().Target == null || entry.Value.Count() <= 1)
                remove.Add(entry.Key);
            else
                entry.Value.Decrement();
        }
        foreach (TKey key in remove)
            cache.Remove(key);
    }
}

internal partial class Int32KeyCache
{
    void Clean(bool All) { CacheEviction.Clean(cache, All); }
}

internal partial class Int64KeyCache
{
    void Clean(bool All) { CacheEviction.Clean(cache, All); }
}

internal partial class IntKeyCache
{
    void Clean(bool All) { CacheEviction.Clean(cache, All); }
}

internal partial class WeakValueCache
{
    void Clean(bool All) { CacheEviction.Clean(cache, All); }
}
