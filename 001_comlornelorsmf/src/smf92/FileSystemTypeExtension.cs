/*
 * Converts int and uint codes, plain or nullable, into FileSystemType values through one
 * dictionary built once from every enum member, keyed by its numeric value. Unmatched codes become
 * UNKNOWN, and null inputs return null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf92
{
    public static class FileSystemTypeExtension
    {
        private static Dictionary<int, FileSystemType> map;
        static FileSystemTypeExtension()
        {
            map = new Dictionary<int, FileSystemType>();
            foreach (FileSystemType x in Enum.GetValues(typeof(FileSystemType)))
            {
                // Add throws on a repeated key, so two members sharing a number would make type
                // initialization fail.
                map.Add((int)x, x);
            }
        }
        #region int extensions
        public static FileSystemType asFileSystemType(this int value)
        {
            if (map.TryGetValue(value, out FileSystemType x))
            {
                return x;
            }
            return FileSystemType.UNKNOWN;
        }
        public static FileSystemType? asFileSystemType(this int? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                if (map.TryGetValue(value.Value, out FileSystemType x))
                {
                    return x;
                }
                return FileSystemType.UNKNOWN;
            }
        }
        #endregion
        #region uint extensions
        /// <summary>
        /// The uint overloads cast to int for the lookup. In the default unchecked context a value
        /// above int.MaxValue wraps, so 4294967295 is looked up as -1 and maps to whatever member
        /// has that number, or to UNKNOWN.
        /// </summary>
        public static FileSystemType asFileSystemType(this uint value)
        {
            if (map.TryGetValue((int)value, out FileSystemType x))
            {
                return x;
            }
            return FileSystemType.UNKNOWN;
        }
        public static FileSystemType? asFileSystemType(this uint? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                if (map.TryGetValue((int)value.Value, out FileSystemType x))
                {
                    return x;
                }
                return FileSystemType.UNKNOWN;
            }
        }
        #endregion
    }
}
