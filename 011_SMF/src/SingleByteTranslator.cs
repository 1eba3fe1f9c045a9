internal partial class SingleByteTranslator
{
}

internal class SingleByteCache : SingleByteTranslator
{
    static string[] cache = new string[256];

    /// <summary>
    /// Indexes a 256-slot static array by the byte at data, so each byte value has its own slot.
    /// The lock also covers Translate, so each value is translated once.
    /// </summary>
    public static unsafe string ToString(byte* data)
    {
        byte _d = *data;
        lock (cache)
        {
            if (cache[_d] != null)
                return cache[_d];

            string rtn = SingleByteTranslator.Translate(data);
            cache[_d] = rtn;

            return rtn;
        }
    }
}
