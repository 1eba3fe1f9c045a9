/*
 * Shares one string instance among equal decoded texts. StringInterner.ToString translates the
 * bytes and looks the text up by its hash code in a static IntKeyCache of size 5000. It returns
 * the cached instance when that instance is equal to the text, and otherwise stores the new text
 * under that hash.
 */
using System;

internal partial class InternBase
{
    public InternBase()
    {
    }
}

internal class StringInterner : InternBase
{
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string text = Translate(data);
        int hashCode = text.GetHashCode();

        lock (cache)
        {
            string cached = cache.Get(hashCode);

            // Equal hash codes do not imply equal text, so Equals makes the decision. A different
            // string cached under the same hash is replaced by the new text, and a null cached
            // value also counts as a miss.
            if (text.Equals(cached))
            {
                return cached;
            }

            cache.Set(hashCode, text);
        }

        return text;
    }
}

internal partial class InternedString : StringInterner
{
    private string value;

    public override string ToString()
    {
        return value;
    }
}
