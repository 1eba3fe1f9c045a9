internal partial class TwoByteTranslator
{
}

internal class TwoByteCache : TwoByteTranslator
{
    static string[] cache = new string[256 * 256];

    /// <summary>
    /// Indexes a 65536-slot static array by the two bytes at data, read as a native-order ushort.
    /// The lock also covers Translate, so each pair is translated once.
    /// </summary>
    public static unsafe string ToString(byte* data)
    {
        ushort _d = *((ushort*)data);
        lock (cache)
        {
            if (cache[_d] != null)
                return cache[_d];

            string rtn = TwoByteTranslator.Translate(data);
            cache[_d] = rtn;

            return rtn;
        }
    }
}
