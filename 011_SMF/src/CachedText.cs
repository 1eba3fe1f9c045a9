/*
 * Turns a byte pointer into text via CacheBase.Translate, then, under a lock on the shared cache
 * keyed by hash code, returns the stored equal string if present, otherwise stores and returns the
 * new one.
 */
using System;

internal partial class CacheBase
{
	public CacheBase()
	{
	}
}

internal class StringInterner2 : CacheBase
{
	public static IntKeyCache cache = new IntKeyCache(5000);

	public unsafe static string ToString(byte* data)
	{
		string text = CacheBase.Translate(data);
		int hashCode = text.GetHashCode();
		string text2;
		lock (StringInterner2.cache)
		{
			text2 = StringInterner2.cache.Get(hashCode);
			if (!text.Equals(text2))
			{
				StringInterner2.cache.Set(hashCode, text);
				return text;
			}
		}
		return text2;
	}
}

internal partial class CachedText : StringInterner2
{
	private string value;

	/// <summary>
	/// Returns the held string unchanged; null stays null.
	/// </summary>
	public override string ToString()
	{
		return this.value;
	}
}
