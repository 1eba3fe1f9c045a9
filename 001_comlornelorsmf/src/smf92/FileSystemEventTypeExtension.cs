/*
 * Converts integer codes into FileSystemEventType values through a dictionary built once from
 * every member of the enum, keyed by the member's numeric value. Codes with no matching member
 * become UNKNOWN, and the nullable overload keeps null as null instead of mapping it.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf92
{
    public static class FileSystemEventTypeExtension
    {
        private static Dictionary<int, FileSystemEventType> map;
        static FileSystemEventTypeExtension()
        {
            map = new Dictionary<int, FileSystemEventType>();
            foreach (FileSystemEventType x in Enum.GetValues(typeof(FileSystemEventType)))
            {
                // Add throws on a repeated key, so two members sharing a number would make type
                // initialization fail.
                map.Add((int)x, x);
            }
        }
        #region int extensions
        public static FileSystemEventType asFileSystemEventType(this int value)
        {
            if (map.TryGetValue(value, out FileSystemEventType x))
            {
                return x;
            }
            return FileSystemEventType.UNKNOWN;
        }
        /// <summary>
        /// A non-null value goes through the same lookup as the int overload, so the two overloads
        /// agree on every code.
        /// </summary>
        public static FileSystemEventType? asFileSystemEventType(this int? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            { 
                if (map.TryGetValue(value.Value, out FileSystemEventType x))
                {
                    return x;
                }
                return FileSystemEventType.UNKNOWN;
            }
        }
        #endregion
    }
}
