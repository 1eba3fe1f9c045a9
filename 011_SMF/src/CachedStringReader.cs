/*
 * Decodes byte runs into strings by mapping each byte through the code_page table. Decoding stops
 * at the first byte not above 0x3F or after a given length. The cached variants then pass each
 * result through one shared hash-keyed cache, so repeated text yields a single string instance.
 */
using System;
using System.Text;
using SMF;


internal class CachedStringReader : StringReaderBase
{
	/// <summary>
	/// Shared by every caller; Cached locks on it around each lookup and store.
	/// </summary>
	public static IntKeyCache cache = new IntKeyCache(5000);

	public new static unsafe string ToString(byte[] buffer, int offset)
	{
		// Counts the bytes from offset that are above 0x3F, stopping at the array end. For bytes
		// 0xC1 0xC2 0x40 the count is 2.
		int length = 0;
		while (offset + length < buffer.Length && buffer[offset + length] > 0x3f) length++;
		fixed (byte* source = &buffer[offset])
		{ return CachedStringReader.Cached(StringReaderBase.Translate(source, length)); }
	}


	public new static unsafe string ToString(byte* data) 
	{
		return CachedStringReader.Cached(StringReaderBase.Translate(data));
	}

	private static string Cached(string value)
	{
		string value2;
		int hash_code = value.GetHashCode();
		lock (cache) 
		{ 
			// When the slot for this hash code holds an equal string, that existing instance is
			// returned. Otherwise the new string takes the slot, so two different texts with the
			// same hash code keep replacing each other.
			if (!value.Equals(value2 = cache.Get(hash_code))) 
				cache.Set(hash_code, value); 
			else return value2;
		}
		return value;
	}
}

internal class StringReaderBase
{
	// Methods
	public static unsafe string Translate(byte* data)
	{
		StringBuilder builder = new StringBuilder(0x40);
		byte* numPtr = data;
		while (numPtr[0] > 0x3f)
		{
			builder.Append(EbcdicCodePage.code_page[numPtr[0]]);
			numPtr += 1;
		}
		return builder.ToString();
	}

	public static unsafe string Translate(byte* data, int length)
	{
		StringBuilder builder = new StringBuilder(length);
		byte* numPtr = data;
		int num = length - 1;
		while (num >= 0)
		{
			builder.Append(EbcdicCodePage.code_page[numPtr[0]]);
			numPtr += 1;
			num--;
		}
		return builder.ToString();
	}
}
