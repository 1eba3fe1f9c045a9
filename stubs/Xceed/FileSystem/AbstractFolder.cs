// Stand-in for Xceed.FileSystem.AbstractFolder (third-party file system component): a folder
// that lists its files. Only GetFiles, as the callers use it.
using System;

namespace Xceed.FileSystem
{
    public abstract class AbstractFolder
    {
        /// <summary>
        /// Lists the files of the folder, with those of its subfolders when recursive is true.
        /// Name filters are not supported by this stand-in; no caller passes one.
        /// </summary>
        public AbstractFile[] GetFiles(bool recursive, params object[] filters)
        {
            if (filters != null && filters.Length > 0)
            {
                throw new NotSupportedException("File filters are not supported");
            }
            return ListFiles(recursive);
        }

        protected abstract AbstractFile[] ListFiles(bool recursive);
    }
}
