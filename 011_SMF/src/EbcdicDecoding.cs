using System;
using System.Linq;
using System.Text;

// The one EBCDIC decoder of this assembly. Every "translate + intern" class family
// (SingleByteTranslator, TwoByteTranslator, Int32Translator, Int64Translator, CachedText,
// CachedStringReader, StringDecoders, StringHolders, StringInterner, SMFProcedures, CommonFunctions,
// SMFFunctions*, and the text classes at the end of SMF30IdentificationSection) is another version
// of it: each family decodes a field of one fixed length, and all of them translate through
// vechar.Translate and the code page table in EbcdicCodePage.

/// <summary>
/// EBCDIC code page 037 to Unicode, indexed by the byte value: MfData's table.
/// </summary>
internal static class EbcdicCodePage
{
    public static char[] code_page = com.lornelor.common.MfData.ConvertEbcdic(Enumerable.Range(0, 256).Select(i => (byte)i).ToArray(), 0, 256).ToCharArray();
}

internal partial class vechar
{
    /// <summary>
    /// Decodes Length bytes of EBCDIC text and drops trailing blanks and nulls, so an 8-byte job
    /// name "JOB1    " gives "JOB1".
    /// </summary>
    public static unsafe string Translate(byte* data, int length)
    {
        int end = length;
        while (end > 0 && (data[end - 1] == 0x40 || data[end - 1] == 0x00)) end--;
        StringBuilder builder = new StringBuilder(end);
        for (int i = 0; i < end; i++)
        {
            builder.Append(EbcdicCodePage.code_page[data[i]]);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Decodes Length bytes from Offset, as far as the array reaches; trailing blanks are dropped.
    /// </summary>
    public static unsafe string ToString(byte[] data, int offset, int length)
    {
        length = Math.Min(length, data.Length - offset);
        if (length <= 0) return string.Empty;
        fixed (byte* p = &data[offset])
        {
            return Translate(p, length);
        }
    }

    /// <summary>
    /// Decodes the first Length bytes as they are, blanks included (for dumps and messages).
    /// </summary>
    public static string ToString(byte[] data, int length)
    {
        length = Math.Min(length, data.Length);
        StringBuilder builder = new StringBuilder(length);
        for (int i = 0; i < length; i++)
        {
            builder.Append(EbcdicCodePage.code_page[data[i]]);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Decodes a fixed-length field through the caching decoder of its class; a field cut short by
    /// the end of the array is decoded as far as it goes.
    /// </summary>
    internal static unsafe string Field(byte[] data, int offset, int length, Decode decode)
    {
        if (offset < 0 || data.Length < offset + length) return ToString(data, offset, length);
        fixed (byte* p = &data[offset])
        {
            return decode(p);
        }
    }

    internal unsafe delegate string Decode(byte* data);
}

// Fixed field lengths of the translator bases.

internal partial class TextTranslatorBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 20); }
}

internal partial class AlternateTextTranslatorBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 16); }
}

internal partial class ThirdTextTranslatorBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 64); }
}

internal partial class PlaceholderBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 30); }
}

internal partial class SingleByteTranslator
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 1); }
}

internal partial class TwoByteTranslator
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 2); }
}

internal partial class Int32Translator
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 4); }
}

internal partial class Int64Translator
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 8); }
}

internal partial class InternBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 26); }
}

internal partial class CacheBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 28); }
}

internal partial class TranslationBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 44); }
}

internal partial class VolserTranslationBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 6); }
}

internal partial class StringCacheBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 10); }
}

internal partial class TextDecoderBase
{
    public static unsafe string Translate(byte* data) { return vechar.Translate(data, 5); }
}

// Bases of the unused decoder families: they decode up to the first byte below a blank, as
// StringReaderBase does.
internal partial class DecoderBase
{
    public static unsafe string Translate(byte* data) { return StringReaderBase.Translate(data); }
}

partial class SMFFunctions_Base
{
    public static unsafe string Translate(byte* data) { return StringReaderBase.Translate(data); }
}

// ToString(byte[], int) of the holders: the field at Offset, through the cache of the holder's family.

internal partial class CachedStringHolder
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 30, ToString); }
}

internal partial class UnitNameHolder
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 2, ToString); }
}

internal partial class StringWrapper
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 4, ToString); }
}

internal partial class CachedTextHolder
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 8, ToString); }
}

internal partial class InternedString
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 26, ToString); }
}

internal partial class CachedText
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 28, ToString); }
}

internal partial class DatasetNameHolder
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 44, ToString); }
}

internal partial class VolserHolder
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 6, ToString); }
}

internal partial class CachedString
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 10, ToString); }
}

internal partial class CachedTextValue2
{
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 5, ToString); }
}

namespace SMF
{
    /// <summary>
    /// 8-byte EBCDIC names (job, step, program, user...).
    /// </summary>
    internal static class EbcdicNameDecoder
    {
        public static string ToString(byte[] data, int offset)
        {
            return CachedTextHolder.ToString(data, offset);
        }

        /// <summary>
        /// The 8 EBCDIC bytes of a name held big-endian in a long (as doubleword.to_int64 reads it).
        /// </summary>
        public static unsafe string ToString(long value)
        {
            byte* b = stackalloc byte[8];
            for (int i = 7; i >= 0; i--)
            {
                b[i] = (byte)value;
                value >>= 8;
            }
            return vechar.Translate(b, 8);
        }
    }

    /// <summary>
    /// 2-byte EBCDIC codes.
    /// </summary>
    internal static class EbcdicDecoder
    {
        public static string ToString(byte[] data, int offset)
        {
            return UnitNameHolder.ToString(data, offset);
        }
    }

    /// <summary>
    /// 6-byte EBCDIC fields (volume serials, serial numbers).
    /// </summary>
    internal static class RecordTextDecoder
    {
        public static string ToString(byte[] data, int offset)
        {
            return VolserHolder.ToString(data, offset);
        }
    }

    /// <summary>
    /// 32-byte EBCDIC descriptions.
    /// </summary>
    internal static class StoredString
    {
        public static string ToString(byte[] data, int offset)
        {
            return vechar.ToString(data, offset, 32);
        }
    }
}
