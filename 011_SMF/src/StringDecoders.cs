/*
 * Decodes text from a raw byte pointer and shares equal results through one static cache keyed by
 * hash code.
 */
using System;

internal partial class DecoderBase
{
}

internal class CachedStringDecoder : DecoderBase
{
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string decoded = DecoderBase.Translate(data);
        int key = decoded.GetHashCode();
        // The lock serializes all cache reads and writes across threads.
        lock (cache)
        {
            string cached = cache.Get(key);
            // Equals guards against hash collisions: a string that only shares the hash replaces
            // the cached entry instead of being returned.
            if (decoded.Equals(cached))
                return cached;
            cache.Set(key, decoded);
        }
        return decoded;
    }
}

internal class DecodedString : CachedStringDecoder
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}

internal partial class PlaceholderBase
{
}
