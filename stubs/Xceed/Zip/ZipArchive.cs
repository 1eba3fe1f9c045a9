// Stand-in for Xceed.Zip.ZipArchive (third-party zip component): the files of a zip archive,
// read with System.IO.Compression.ZipArchive. Read only; only the members the callers use.
using System;
using System.Collections.Generic;
using System.IO;
using Xceed.FileSystem;

namespace Xceed.Zip
{
    public class ZipArchive : AbstractFolder
    {
        private readonly AbstractFile zipFile;

        public ZipArchive(AbstractFile zipFile)
        {
            this.zipFile = zipFile;
        }

        /// <summary>
        /// Entries are listed in archive order; folder entries are skipped. Without recursion only
        /// the entries at the top level of the archive are listed.
        /// </summary>
        protected override AbstractFile[] ListFiles(bool recursive)
        {
            List<AbstractFile> files = new List<AbstractFile>();
            using (Stream stream = zipFile.OpenRead())
            using (var archive = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Read))
            {
                foreach (var entry in archive.Entries)
                {
                    string name = entry.FullName.Replace('\\', '/');
                    if (name.EndsWith("/"))
                    {
                        continue;
                    }
                    if (!recursive && name.IndexOf('/') >= 0)
                    {
                        continue;
                    }
                    files.Add(new ZippedFile(zipFile, entry.FullName));
                }
            }
            return files.ToArray();
        }
    }

    /// <summary>
    /// One file inside a zip archive. Each OpenRead opens the archive again and returns the
    /// decompressed entry; closing that stream closes the archive.
    /// </summary>
    public class ZippedFile : AbstractFile
    {
        private readonly AbstractFile zipFile;
        private readonly string entryName;

        internal ZippedFile(AbstractFile zipFile, string entryName)
        {
            this.zipFile = zipFile;
            this.entryName = entryName;
        }

        public override string HostedFullName
        {
            get { return zipFile.HostedFullName + "/" + entryName; }
        }

        public override Stream OpenRead()
        {
            Stream stream = zipFile.OpenRead();
            try
            {
                var archive = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Read);
                var entry = archive.GetEntry(entryName);
                if (entry == null)
                {
                    archive.Dispose();
                    throw new FileNotFoundException("Zip entry not found: " + entryName);
                }
                return new EntryStream(entry.Open(), archive);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Read-only view of an entry that also disposes the archive it came from.
        /// </summary>
        private class EntryStream : Stream
        {
            private readonly Stream entry;
            private readonly IDisposable archive;

            public EntryStream(Stream entry, IDisposable archive)
            {
                this.entry = entry;
                this.archive = archive;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position
            {
                get { throw new NotSupportedException(); }
                set { throw new NotSupportedException(); }
            }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count)
            {
                return entry.Read(buffer, offset, count);
            }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    entry.Dispose();
                    archive.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
