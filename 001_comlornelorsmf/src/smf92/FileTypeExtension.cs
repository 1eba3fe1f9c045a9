/*
 * Converts integer codes into FileType values through a dictionary built once from every enum
 * member, keyed by its numeric value. Unmatched codes give UNKNOWN, and the nullable overload
 * returns null for null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf92
{
    public static class FileTypeExtension
    {
        private static Dictionary<int, FileType> map;
        static FileTypeExtension()
        {
            map = new Dictionary<int, FileType>();
            foreach(FileType x in Enum.GetValues(typeof(FileType)))
            {
                // A repeated numeric value among the members would make Add throw during type
                // initialization.
                map.Add((int)x, x);
            }
        }
        #region int extensions
        public static FileType asFileType(this int value)
        {
            if (map.TryGetValue(value, out FileType x))
            {
                return x;
            }
            return FileType.UNKNOWN;
        }
        /// <summary>
        /// A non-null value goes through the same lookup as the int overload above.
        /// </summary>
        public static FileType? asFileType(this int? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            { 
                if (map.TryGetValue(value.Value, out FileType x))
                {
                    return x;
                }
                return FileType.UNKNOWN;
            }
        }
        #endregion
    }
}
