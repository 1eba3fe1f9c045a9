// Stand-in for Xceed.FileSystem.DiskFile (third-party file system component): a file on disk,
// read through System.IO.FileStream.
using System.IO;

namespace Xceed.FileSystem
{
    public class DiskFile : AbstractFile
    {
        private readonly string fullName;

        public DiskFile(string fullName)
        {
            this.fullName = Path.GetFullPath(fullName);
        }

        public override string HostedFullName
        {
            get { return fullName; }
        }

        public override Stream OpenRead()
        {
            return new FileStream(fullName, FileMode.Open, FileAccess.Read, FileShare.Read);
        }
    }
}
