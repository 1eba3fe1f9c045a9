using System.Collections.Generic;

// Eviction of the weakly referencing caches of k.cs and SMFRecord.cs.

internal partial class Int32KeyCache
{
    /// <summary>
    /// One eviction pass: drops collected entries and entries without hits since the last pass,
    /// and quarters the hit counts of the rest, so repeated passes always shrink the cache.
    /// All clears it.
    /// </summary>
    void Clean(bool All)
    {
        if (All)
        {
            cache.Clear();
            return;
        }
        List<KeyInt32> remove = new List<KeyInt32>();
        foreach (KeyValuePair<KeyInt32, CacheEntry> entry in cache)
        {
            if (entry.Value.Value().Target == null || entry.Value.Count() <= 1)
                remove.Add(entry.Key);
            else
                entry.Value.Decrement();
        }
        foreach (KeyInt32 key in remove)
            cache.Remove(key);
    }
}

internal partial class Int64KeyCache
{
    /// <summary>
    /// One eviction pass: drops collected entries and entries without hits since the last pass,
    /// and quarters the hit counts of the rest, so repeated passes always shrink the cache.
    /// All clears it.
    /// </summary>
    void Clean(bool All)
    {
        if (All)
        {
            cache.Clear();
            return;
        }
        List<KeyInt64> remove = new List<KeyInt64>();
        foreach (KeyValuePair<KeyInt64, CacheEntry> entry in cache)
        {
            if (entry.Value.Value().Target == null || entry.Value.Count() <= 1)
                remove.Add(entry.Key);
            else
                entry.Value.Decrement();
        }
        foreach (KeyInt64 key in remove)
            cache.Remove(key);
    }
}

internal partial class IntKeyCache
{
    /// <summary>
    /// One eviction pass: drops collected entries and entries without hits since the last pass,
    /// and quarters the hit counts of the rest, so repeated passes always shrink the cache.
    /// All clears it.
    /// </summary>
    void Clean(bool All)
    {
        if (All)
        {
            cache.Clear();
            return;
        }
        List<int> remove = new List<int>();
        foreach (KeyValuePair<int, CacheEntry> entry in cache)
        {
            if (entry.Value.Value().Target == null || entry.Value.Count() <= 1)
                remove.Add(entry.Key);
            else
                entry.Value.Decrement();
        }
        foreach (int key in remove)
            cache.Remove(key);
    }
}

internal partial class WeakValueCache
{
    /// <summary>
    /// One eviction pass: drops collected entries and entries without hits since the last pass,
    /// and quarters the hit counts of the rest, so repeated passes always shrink the cache.
    /// All clears it.
    /// </summary>
    void Clean(bool All)
    {
        if (All)
        {
            cache.Clear();
            return;
        }
        List<int> remove = new List<int>();
        foreach (KeyValuePair<int, CacheEntry> entry in cache)
        {
            if (entry.Value.Value().Target == null || entry.Value.Count() <= 1)
                remove.Add(entry.Key);
            else
                entry.Value.Decrement();
        }
        foreach (int key in remove)
            cache.Remove(key);
    }
}
