// ToString(byte[], int) of the text classes at the end of SMF30IdentificationSection.cs (see
// EbcdicDecoding.cs).

internal partial class CachedTextValue
{
    /// <summary>
    /// Reads a 20-byte text field at offset through vechar.Field, passing this class's ToString
    /// method group for the conversion.
    /// </summary>
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 20, ToString); }
}

internal partial class AlternateCachedTextValue
{
    /// <summary>
    /// Same call with a width of 16 bytes.
    /// </summary>
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 16, ToString); }
}

internal partial class ThirdCachedTextValue
{
    /// <summary>
    /// Same call with a width of 64 bytes.
    /// </summary>
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 64, ToString); }
}

internal partial class ClassNameText
{
    /// <summary>
    /// Same call with a width of a single byte.
    /// </summary>
    public static unsafe string ToString(byte[] data, int offset) { return vechar.Field(data, offset, 1, ToString); }
}
