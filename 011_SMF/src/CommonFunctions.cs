/*
 * Translates a byte pointer to a string and interns it in a shared cache keyed by hash code. A
 * derived class returns its stored value from ToString.
 */
using System;

internal partial class TextDecoderBase
{
    public TextDecoderBase()
        : base()
    { }
}

internal class CachedTextDecoder : TextDecoderBase
{
    public static IntKeyCache cache = new IntKeyCache(5000);
    public unsafe static string ToString(Byte* data)
    {
        var input = TextDecoderBase.Translate(data);
        var key = input.GetHashCode();
        lock (cache)
        {
            var cachedValue = cache.Get(key);
            // If a different string has the same hash, it replaces the cached entry instead of
            // being returned.
            if (input.Equals(cachedValue))
            {
                return cachedValue;
            }
            cache.Set(key, input);
        }
        return input;
    }
}
internal partial class CachedTextValue2 : CachedTextDecoder
{
    private string value;
    public override string ToString()
    {
        return value;
    }
}
