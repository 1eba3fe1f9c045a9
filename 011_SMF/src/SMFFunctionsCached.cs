using System;

class SMFFunctionsCached : SMFFunctions_Base
{
    /// <summary>
    /// Shared by all threads; every access goes through the lock below.
    /// </summary>
    public static IntKeyCache cache = new IntKeyCache(5000);

    unsafe static public String ToString(Byte* data)
    {
        String ret = SMFFunctions_Base.Translate(data);

        // take hashcode of string, return string associated to hashcode
        // if matches, return
        // if not, set
        // return

        // lock cache when updating

        int hashcode = ret.GetHashCode();
        // Get and Set must happen together under one lock, or two threads could swap entries
        // between the check and the update.
        lock (cache)
        {
            string stored = cache.Get(hashcode);
            // Hash codes can collide, so the stored string is compared by value. On a mismatch the
            // slot is overwritten and the new string is returned.
            if (ret.Equals(stored)==false)
            {
                cache.Set(hashcode,ret);
                return ret;
            }
            // Equal text was already cached, so that one instance is returned and repeated decodes
            // share it.
            return stored;
        }
    }
}
