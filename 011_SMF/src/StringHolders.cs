/*
 * Interns decoded strings through three static caches, one each for translated text, dataset names
 * and volsers, so that repeated values share one string instance. Each cache's ToString translates
 * the bytes, looks the result up by hash under a lock on that cache, and stores it on a miss.
 * Holder subclasses return a stored value field from ToString.
 */
using System;

internal class TranslatedStringCache : PlaceholderBase
{
    /// <summary>
    /// Shared across all threads and instances; access is serialized by locking on the cache object
    /// itself.
    /// </summary>
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string translated = PlaceholderBase.Translate(data);
        int hash = translated.GetHashCode();
        lock (cache)
        {
            // A slot is keyed only by hash, so two different strings with the same hash replace
            // each other. The Equals check stops a collision from returning the wrong text.
            string cached = cache.Get(hash);
            if (translated.Equals(cached))
                return cached;
            cache.Set(hash, translated);
        }
        return translated;
    }
}

internal partial class CachedStringHolder : TranslatedStringCache
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}

internal partial class CachedTextHolder : Int64Decoder
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}

internal partial class TranslationBase
{
    public TranslationBase()
    {
    }
}

internal class DatasetNameCache : TranslationBase
{
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string translated = TranslationBase.Translate(data);
        int hash = translated.GetHashCode();
        lock (cache)
        {
            string cached = cache.Get(hash);
            if (translated.Equals(cached))
                return cached;
            // On a miss or a hash collision, the new string replaces whatever was stored under
            // that hash.
            cache.Set(hash, translated);
        }
        return translated;
    }
}

internal partial class DatasetNameHolder : DatasetNameCache
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}

internal partial class VolserTranslationBase
{
    public VolserTranslationBase()
    {
    }
}

internal class VolserCache : VolserTranslationBase
{
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string translated = VolserTranslationBase.Translate(data);
        int hash = translated.GetHashCode();
        lock (cache)
        {
            string cached = cache.Get(hash);
            if (translated.Equals(cached))
                return cached;
            cache.Set(hash, translated);
        }
        return translated;
    }
}

internal partial class VolserHolder : VolserCache
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}

internal partial class UnitNameHolder : TwoByteCache
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}
