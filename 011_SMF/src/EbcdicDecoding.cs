using System;
using System.Text;

// The one EBCDIC decoder of this assembly. Every "translate + intern" class family (z, z1, z2, w,
// lang, cobol, StringDecoders, StringHolders, StringInterner, SMFProcedures, CommonFunctions,
// SMFFunctions*, and the text classes at the end of SMF30IdentificationSection) is another version
// of it: each family decodes a field of one fixed length, and all of them translate through
// vechar.Translate and the code page table in es.

/// <summary>
/// EBCDIC code page 037 to Unicode, indexed by the byte value.
/// </summary>
internal static class es
{
    public static char[] code_page = new char[]
    {
        '\u0000', '\u0001', '\u0002', '\u0003', '\u009c', '\u0009', '\u0086', '\u007f', '\u0097', '\u008d', '\u008e', '\u000b', '\u000c', '\u000d', '\u000e', '\u000f',
        '\u0010', '\u0011', '\u0012', '\u0013', '\u009d', '\u0085', '\u0008', '\u0087', '\u0018', '\u0019', '\u0092', '\u008f', '\u001c', '\u001d', '\u001e', '\u001f',
        '\u0080', '\u0081', '\u0082', '\u0083', '\u0084', '\u000a', '\u0017', '\u001b', '\u0088', '\u0089', '\u008a', '\u008b', '\u008c', '\u0005', '\u0006', '\u0007',
        '\u0090', '\u0091', '\u0016', '\u0093', '\u0094', '\u0095', '\u0096', '\u0004', '\u0098', '\u0099', '\u009a', '\u009b', '\u0014', '\u0015', '\u009e', '\u001a',
        '\u0020', '\u00a0', '\u00e2', '\u00e4', '\u00e0', '\u00e1', '\u00e3', '\u00e5', '\u00e7', '\u00f1', '\u00a2', '\u002e', '\u003c', '\u0028', '\u002b', '\u007c',
        '\u0026', '\u00e9', '\u00ea', '\u00eb', '\u00e8', '\u00ed', '\u00ee', '\u00ef', '\u00ec', '\u00df', '\u0021', '\u0024', '\u002a', '\u0029', '\u003b', '\u00ac',
        '\u002d', '\u002f', '\u00c2', '\u00c4', '\u00c0', '\u00c1', '\u00c3', '\u00c5', '\u00c7', '\u00d1', '\u00a6', '\u002c', '\u0025', '\u005f', '\u003e', '\u003f',
        '\u00f8', '\u00c9', '\u00ca', '\u00cb', '\u00c8', '\u00cd', '\u00ce', '\u00cf', '\u00cc', '\u0060', '\u003a', '\u0023', '\u0040', '\u0027', '\u003d', '\u0022',
        '\u00d8', '\u0061', '\u0062', '\u0063', '\u0064', '\u0065', '\u0066', '\u0067', '\u0068', '\u0069', '\u00ab', '\u00bb', '\u00f0', '\u00fd', '\u00fe', '\u00b1',
        '\u00b0', '\u006a', '\u006b', '\u006c', '\u006d', '\u006e', '\u006f', '\u0070', '\u0071', '\u0072', '\u00aa', '\u00ba', '\u00e6', '\u00b8', '\u00c6', '\u00a4',
        '\u00b5', '\u007e', '\u0073', '\u0074', '\u0075', '\u0076', '\u0077', '\u0078', '\u0079', '\u007a', '\u00a1', '\u00bf', '\u00d0', '\u00dd', '\u00de', '\u00ae',
        '\u005e', '\u00a3', '\u00a5', '\u00b7', '\u00a9', '\u00a7', '\u00b6', '\u00bc', '\u00bd', '\u00be', '\u005b', '\u005d', '\u00af', '\u00a8', '\u00b4', '\u00d7',
        '\u007b', '\u0041', '\u0042', '\u0043', '\u0044', '\u0045', '\u0046', '\u0047', '\u0048', '\u0049', '\u00ad', '\u00f4', '\u00f6', '\u00f2', '\u00f3', '\u00f5',
        '\u007d', '\u004a', '\u004b', '\u004c', '\u004d', '\u004e', '\u004f', '\u0050', '\u0051', '\u0052', '\u00b9', '\u00fb', '\u00fc', '\u00f9', '\u00fa', '\u00ff',
        '\u005c', '\u00f7', '\u0053', '\u0054', '\u0055', '\u0056', '\u0057', '\u0058', '\u0059', '\u005a', '\u00b2', '\u00d4', '\u00d6', '\u00d2', '\u00d3', '\u00d5',
        '\u0030', '\u0031', '\u0032', '\u0033', '\u0034', '\u0035', '\u0036', '\u0037', '\u0038', '\u0039', '\u00b3', '\u00db', '\u00dc', '\u00d9', '\u00da', '\u009f',
    };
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
            builder.Append(es.code_page[data[i]]);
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
            builder.Append(es.code_page[data[i]]);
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
    internal static class AsciiDecoder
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
