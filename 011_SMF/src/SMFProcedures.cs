/*
 * Decoded strings pass through one shared cache keyed by hash code, so repeated identical byte
 * strings can return the same string instance.
 */
using System;


using SMFFunctionsX;

internal partial class StringCacheBase
{

    public StringCacheBase() { }
}

internal class StringInternCache : StringCacheBase
{
    public static IntKeyCache cache = new IntKeyCache(5000);
    public unsafe static string ToString(byte* data)
    {
        string value = StringCacheBase.Translate(data);
        int key = value.GetHashCode();
        lock (cache)
        {
            string cached = cache.Get(key);
            // On a miss, or on a different string under the same hash, the entry is replaced; the
            // lock keeps the lookup and the replace together across threads.
            if (!value.Equals(cached))
            {
                cache.Set(key, value);
                return value;
            }
            return cached;
        }
    }
}

internal partial class CachedString : StringInternCache
{
    private string value;
    public override string ToString()
    {
        return value;
    }
}
