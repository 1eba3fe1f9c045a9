/*
 * Caches strings by integer key and holds each string through a weak reference, so the string can
 * still be collected. KeyInt32 and KeyInt64 wrap a raw value and hash its bytes one at a time.
 * Int32KeyCache, Int64KeyCache and IntKeyCache each guard a Dictionary with a lock and trim it to
 * below three quarters of its size before adding once it is full. A miss, including a collected
 * string, returns null, and the decoders then translate and call Set.
 */
using System;
using System.Collections.Generic;

internal struct KeyInt32 : IEquatable<KeyInt32>
{
    int value;
    /// <summary>
    /// Zero means the hash is not yet computed, so a key whose hash works out to 0 is recomputed on
    /// every call.
    /// </summary>
    int hash;

    public KeyInt32(Int32 _i)
    {
        value = _i;
        hash = 0;
    }

    public override int GetHashCode()
    {
        if (hash != 0) return hash;

        // Mixes the bytes from most significant down: add the byte, multiply by 1025 (add itself
        // shifted left 10), then xor with itself shifted right 6. The 9*result step, the xor by 11
        // and the add of result<<15 finish the mix.
        UInt32 result = 0;
        UInt32 mask = 0xff000000;
        int shift = 24;
        for (uint i = 4; i > 0; i--)
        {
            result += (((uint)value & mask) >> shift);

            result = unchecked(1025 * result);
            result = result ^ (result >> 6);

            mask = mask >> 8;
            shift -= 8;
        }
        result = unchecked(9 * result);
        result = result ^ (result >> 11);

        result = unchecked(result + (result << 15));

        hash = (Int32)result;
        return (Int32)result;
    }


    /// <summary>
    /// Equality compares only the raw value, never the cached hash.
    /// </summary>
    public bool Equals(KeyInt32 x)
    {
        return value == x.value;
    }

}


/// <summary>
/// Works like KeyInt32, but the hash runs over all eight bytes of the long, most significant first.
/// </summary>
internal struct KeyInt64 : IEquatable<KeyInt64>
{
    long value;
    int hash;

    public KeyInt64(Int64 _i)
    {
        value = _i;
        hash = 0;
    }

    public override int GetHashCode()
    {
        if (hash != 0) return hash;

        UInt32 result = 0;
        UInt64 mask = 0xff00000000000000;
        int shift = 56;
        for (uint i = 8; i > 0; i--)
        {
            result += (uint)(((UInt64)value & mask) >> shift);

            result = unchecked(1025 * result);
            result = result ^ (result >> 6);

            mask = mask >> 8;
            shift -= 8;
        }
        result = unchecked(9 * result);
        result = result ^ (result >> 11);

        result = unchecked(result + (result << 15));

        hash = (Int32)result;
        return (Int32)result;
    }

    public bool Equals(KeyInt64 x)
    {
        return value == x.value;
    }

}

internal partial class Int32KeyCache
{
    /// <summary>
    /// Set trims once Count reaches highThreshold and stops trimming only when Count is below
    /// lowThreshold. For Size 5000 these are 5000 and 3750.
    /// </summary>
    int highThreshold = 0;
    int lowThreshold = 0;
    Dictionary<KeyInt32, CacheEntry> cache;

    public Int32KeyCache(int Size)
    {
        highThreshold = Size;
        lowThreshold = Size * 3 / 4;
        cache = new Dictionary<KeyInt32, CacheEntry>(Size);
    }

    /// <summary>
    /// Returns null when the key is absent, when its string has been collected, or when the weak
    /// reference throws InvalidOperationException. A hit raises the entry's hit count.
    /// </summary>
    public string Get(KeyInt32 key)
    {

        CacheEntry ret = null;
        lock (cache)
        {
            if (cache.TryGetValue(key, out ret))
            {
                try
                {
                    object target = ret.Value().Target;
                    if (target != null)
                    {
                        ret.Increment();
                        return target as string;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        return null;
    }


    public int Count
    {
        get
        {
            // Takes the same lock as Get and Set, so the count is never read in the middle of a
            // change.
            lock (cache)
            {
                return cache.Count;
            }
        }
    }

    public void Set(KeyInt32 key, string value)
    {
        lock (cache)
        {

            // Repeats Clean(false) until Count drops below lowThreshold. A full cache of 5000
            // therefore falls below 3750 before the new entry goes in.
            if (cache.Count >= highThreshold && cache.Count >= lowThreshold)
            {
                do
                {
                    Clean(false);

                } while (cache.Count >= lowThreshold);
            }

            // The indexer replaces any existing entry, so storing again under a key whose string
            // was collected does not throw. Each new entry starts with one hit.
            cache[key] = new CacheEntry(new WeakReference(value));
        }
    }

    void Clean()
    {
        Clean(false);
    }
}


internal partial class Int64KeyCache
{
    /// <summary>
    /// Same thresholds, locking and weak-reference behaviour as Int32KeyCache, keyed by KeyInt64.
    /// </summary>
    int highThreshold = 0;
    int lowThreshold = 0;
    Dictionary<KeyInt64, CacheEntry> cache;

    public Int64KeyCache(int Size)
    {
        highThreshold = Size;
        lowThreshold = Size * 3 / 4;
        cache = new Dictionary<KeyInt64, CacheEntry>(Size);
    }

    public string Get(KeyInt64 key)
    {

        CacheEntry ret = null;
        lock (cache)
        {
            if (cache.TryGetValue(key, out ret))
            {
                try
                {
                    object target = ret.Value().Target;
                    if (target != null)
                    {
                        ret.Increment();
                        return target as string;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        return null;
    }


    public int Count
    {
        get
        {
            lock (cache)
            {
                return cache.Count;
            }
        }
    }

    public void Set(KeyInt64 key, string value)
    {
        lock (cache)
        {

            if (cache.Count >= highThreshold && cache.Count >= lowThreshold)
            {
                do
                {
                    Clean(false);

                } while (cache.Count >= lowThreshold);
            }

            cache[key] = new CacheEntry(new WeakReference(value));
        }
    }

    void Clean()
    {
        Clean(false);
    }
}

internal partial class IntKeyCache
{
    /// <summary>
    /// Same thresholds, locking and weak-reference behaviour as Int32KeyCache, keyed by a plain
    /// int.
    /// </summary>
    int highThreshold = 0;
    int lowThreshold = 0;
    Dictionary<int, CacheEntry> cache;

    public IntKeyCache(int Size)
    {
        highThreshold = Size;
        lowThreshold = Size * 3 / 4;
        cache = new Dictionary<int, CacheEntry>(Size);
    }

    public string Get(int key)
    {

        CacheEntry ret = null;
        lock (cache)
        {
            if (cache.TryGetValue(key, out ret))
            {
                try
                {
                    object target = ret.Value().Target;
                    if (target != null)
                    {
                        ret.Increment();
                        return target as string;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        return null;
    }


    public int Count
    {
        get
        {
            lock (cache)
            {
                return cache.Count;
            }
        }
    }

    public void Set(int key, string value)
    {
        lock (cache)
        {

            if (cache.Count >= highThreshold && cache.Count >= lowThreshold)
            {
                do
                {
                    Clean(false);

                } while (cache.Count >= lowThreshold);
            }

            cache[key] = new CacheEntry(new WeakReference(value));
        }
    }

    void Clean()
    {
        Clean(false);
    }
}

/// <summary>
/// Pairs a weakly held string with a hit count that starts at 1 and rises on each cache hit.
/// </summary>
internal class CacheEntry
{
    WeakReference value;
    int hits;

    public CacheEntry(WeakReference entry)
    {
        value = entry;
        hits = 1;
    }

    public WeakReference Value()
    {
        return value;
    }

    public int Count()
    {
        return hits;
    }

    public void Increment()
    {
        hits++;
    }

    public void Decrement()
    {
        // Quarters the hit count with integer division, e.g. 9 becomes 2 and 3 becomes 0.
        hits = hits / 4;
    }
}
