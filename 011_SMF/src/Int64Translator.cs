internal partial class Int64Translator
{
}

internal class Int64Decoder : Int64Translator
{
    private static Int64KeyCache cache = new Int64KeyCache(5000);

    /// <summary>
    /// Keys a shared static cache on the eight bytes at data, read as a native-order long. On a
    /// miss it calls Translate and caches the result.
    /// </summary>
    public static unsafe string ToString(byte* data)
    {
        KeyInt64 _d = new KeyInt64((*((long*)data)));
        string rtn = cache.Get(_d);

        if (rtn != null)
        {
            return rtn;
        }

        rtn = Int64Translator.Translate(data);
        cache.Set(_d, rtn);

        return rtn;
    }
}
