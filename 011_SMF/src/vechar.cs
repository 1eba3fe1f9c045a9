internal partial class vechar
{
    /// <summary>
    /// Shared cache of int-keyed strings, trimmed once it reaches 5000 entries.
    /// </summary>
    static IntKeyCache cache = new IntKeyCache(5000);
}
