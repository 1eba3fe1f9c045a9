/*
 * Describes one item to load, which is a local file path, a DatasetInfo or an Xceed archive entry,
 * and owns that item's DupCheck. Input opens the data, detects its format and wraps it in a
 * decoding stream. Loader reads records from it, passes each record's hash to AddHash, reads
 * HasDups when done and then calls Finish, which discards the hash list and its temp files.
 * AddHash, HasDups and Finish each lock on the instance.
 */
using System;
using System.IO;
using Xceed.FileSystem;
using System.IO.Compression;

namespace FileLoad
{
    public class FileLoadDetail
    {
        private Boolean IsDeleteEntry;
        private String origin;
        private String filename;
        private AbstractFile entry;
        private DatasetInfo dataset;
        /// <summary>
        /// GetStream caches this from a peek at the file. A gzip file is detected only here;
        /// Input's own detection works on whatever GetStream returns.
        /// </summary>
        private FileTypes type;
        private String message;
        private Stream input;
        private DupCheck dupCheck;

        public FileLoadDetail(String Origin, String File)
        {
            origin = Origin;
            filename = File;
            dupCheck = new DupCheck();
        }

        public FileLoadDetail(String Origin, DatasetInfo Dataset)
        {
            origin = Origin;
            dataset = Dataset;
            filename = dataset.DatasetName;
            dupCheck = new DupCheck();
        }

        public FileLoadDetail(String Origin, AbstractFile Entry)
        {
            origin = Origin;
            entry = Entry;
            filename = entry.HostedFullName;
            dupCheck = new DupCheck();
        }

        private FileLoadDetail() { }

        /// <summary>
        /// Builds a marker item with no source and no DupCheck, so AddHash and HasDups throw on it.
        /// </summary>
        public static FileLoadDetail DeleteEntry()
        {
            FileLoadDetail item = new FileLoadDetail();
            item.IsDeleteEntry = true;
            item.filename = "Delete Expired Data";
            return item;
        }

        public Boolean IsDeleteEntry1
        {
            get { return IsDeleteEntry; }
        }

        public Stream Input
        {
            get 
            {
                if (input == null)
                {
                    // The stream is opened once only to peek at its first bytes and is then
                    // reopened, so the wrapper starts reading from the beginning.
                    Stream strm = GetStream();
                    FileTypes type = FileTester.PeekFile(strm);
                    strm.Close();
                    if (type == FileTypes.SMFBlocked)
                    {
                        input = new SMF.BlockStream(GetStream());
                    }
                    else if (type == FileTypes.XMI)
                    {
                        input = new XMIReader(GetStream());
                    }
                    else
                        input = GetStream();
                }
                return input;
            }
            set { input = value; }
        }

        private Stream GetStream()
        {
            // An archive entry is read as it is, without the gzip check below.
            if (entry != null)
            {
                return entry.OpenRead();
            }
            if (type == FileTypes.Unknown)
            {
                type = FileTester.PeekFile(filename);
            }

            // A gzip file is opened through gzStream for decompression, so the peek in Input sees
            // the uncompressed data.
            if (type == FileTypes.GZIP)
            {
                return new gzStream(filename, CompressionMode.Decompress);
            }
            else 
            {
                return new FileStream(filename, FileMode.Open, FileAccess.Read);
            }
        }

        public void AddHash(UInt64 Hash)
        {
            lock (this)
            {
                if (dupCheck == null)
                {
                    throw new ApplicationException("Tried to add record after load finished");
                }
                dupCheck.AddHash(Hash);
            }
        }

        /// <summary>
        /// HasDups must be read before this call; afterwards both HasDups and AddHash throw.
        /// </summary>
        public void Finish()
        {
            lock (this)
            {
                dupCheck.Dispose();
                dupCheck = null;
            }
        }

        public Boolean HasDups
        {
            get 
            {
                lock (this)
                {
                    if (dupCheck == null)
                    {
                        throw new ApplicationException("Checking for dups after dup list discarded");
                    }
                    return dupCheck.HasDups;
                }
            }
        }

        public String Origin
        {
            get { return origin; }
        }

        public String Filename
        {
            get { return filename; }
        }

        public DatasetInfo Dataset
        {
            get { return dataset; }
        }

        public String Message
        {
            get { return message; }
            set { message = value; }
        }
 
    }
}
