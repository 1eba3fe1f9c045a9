// Stand-in for Xceed.FileSystem.AbstractFile (third-party file system component): a file that can
// be opened for reading and that reports its full name. Only the members the callers use.
using System.IO;

namespace Xceed.FileSystem
{
    public abstract class AbstractFile
    {
        /// <summary>
        /// Full name of the file as the host sees it, e.g. a disk path or "archive.zip/entry".
        /// </summary>
        public abstract string HostedFullName { get; }

        public abstract Stream OpenRead();
    }
}
