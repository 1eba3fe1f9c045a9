internal partial class Int32Translator
{
}

internal class Int32Decoder : Int32Translator
{
    private static Int32KeyCache cache = new Int32KeyCache(5000);

    /// <summary>
    /// Keys a shared static cache on the four bytes at data, read as a native-order int. On a miss
    /// it calls Translate and caches the result.
    /// </summary>
    public static unsafe string ToString(byte* data)
    {
        KeyInt32 _d = new KeyInt32((*((int*)data)));
        string rtn = cache.Get(_d);

        if (rtn != null)
        {
            return rtn;
        }

        rtn = Int32Translator.Translate(data);
        cache.Set(_d, rtn);

        return rtn;
    }
}
