/*
 * Formats a byte count for display, rounded to whole MB or KB above 1024, or as the plain number
 * otherwise.
 */
namespace FileLoad
{
    public class Format
    {
        public static string ByteFormat(long Bytes)
        {
            string scale = string.Empty;
            // Adding half a unit rounds to the nearest whole unit, so 1,572,864 bytes give "2 MB"
            // and 1536 bytes give "2 KB".
            if (Bytes > 1024 * 1024)
            {
                Bytes = (Bytes + 1024 * 1024 / 2) / (1024 * 1024);
                scale = "MB";
            }
            else if (Bytes > 1024)
            {
                Bytes = (Bytes + 512) / 1024;
                scale = "KB";
            }
            if (scale == string.Empty)
            {
                return Bytes.ToString();
            }
            else
            {
                return Bytes.ToString() + " " + scale;
            }
        }
    }
}
