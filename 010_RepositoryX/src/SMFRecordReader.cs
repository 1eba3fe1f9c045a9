/*
 * Reads SMF records from the stored blocks of one file that overlap a time range and type/subtype,
 * and returns them one at a time through Read. The constructor asks the repository for the block
 * list and opens a reader on the first block. ReadRecord drains that block's decompressed stream
 * and calls NextBlockReader when it runs dry. Each block comes from the local SQLite cache when
 * present; otherwise it is read from the file stream at its offset and then added to the cache.
 * Read also filters on exact time and the repository's RFilter, and reports progress and
 * cancellation through the optional worker.
 */
using DataRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using static DataCache.LocalCache;

namespace RepositoryX
{
    public class SMFRecordReader : IDisposable
    {
        Repository repos;
        Stream stream;
        SMF.VRecordReader reader;
        DateTime start;
        DateTime end;

        List<BlockInfo> blocklist;
        int currentblock;
        /// <summary>
        /// Repository id in the local cache, looked up by the repository filename and passed
        /// unchanged to the cache calls.
        /// </summary>
        long? cacheRepoId;

        int percentdone;
        /// <summary>
        /// Record bytes counted since the last progress report. They are flushed in chunks of more
        /// than 1,000,000 bytes, and once more in Close.
        /// </summary>
        int partialprogress;

        BackgroundWorker worker;
        Progress progress;
        Boolean disposed;

        FileReader fReader;
        int smfType;
        int smfSubType;

        SQLiteConnection localConnection;
        public SMFRecordReader(
            Repository Repos,
            FileReader FReader,
            DateTime Start,
            DateTime End,
            int type, int subtype,
            BackgroundWorker Worker,
            Progress Progress,
            SQLiteConnection cacheConnection)
        {
            repos = Repos;
            start = Start;
            end = End;
            worker = Worker;
            progress = Progress;
            smfType = type;
            smfSubType = subtype;
            fReader = FReader;
            localConnection = cacheConnection;

            cacheRepoId = repoId(Repos.Filename);

            // Selection happens per block, so individual records can still fall outside the range
            // and need the time check in Read.
            blocklist = Repos.Blocks(fReader.Dataset, start, end, smfType, smfSubType);
            if (blocklist.Count > 0)
            {
                List<long> list = new List<long>(blocklist.Count);
                for (int i = 0; i < blocklist.Count; i++)
                {
                    list.Add(blocklist[i].BlockId.Value);
                }
                currentblock = 0;

                // A first reader is opened only when blocks exist. Otherwise reader stays null and
                // ReadRecord returns null at once.
                reader = NextBlockReader();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Only the file stream is closed here. The cache connection came from the caller
                // and stays open, and a second Dispose does nothing.
                if (stream != null)
                {
                    stream.Close();
                }
                disposed = true;
            }
        }

        private SMF.VRecordReader NextBlockReader()
        {
            byte[] blockBytes = null;

            if (currentblock < blocklist.Count)
            {
                blockBytes = block(localConnection, cacheRepoId, blocklist[currentblock].BlockId.Value);     // get from cache if it's there
                
                if (blockBytes == null)     // not in cache, read from disk and store in cache
                {
                    if (stream == null)
                    {
                        // The file stream is opened lazily, on the first cache miss, and is reused
                        // for later blocks.
                        stream = fReader.GetRecordReader(smfType, smfSubType);
                    }

                    stream.Position = blocklist[currentblock].Offset;
                    blockBytes = new byte[blocklist[currentblock].Length];
                    int read = stream.Read(blockBytes, 0, blocklist[currentblock].Length);
                    int totalread = read;
                    // Stream.Read may return fewer bytes than asked for, so reading repeats until
                    // the block is full or a read returns 0 at end of stream.
                    while (totalread < blockBytes.Length && read > 0)
                    {
                        read = stream.Read(blockBytes, totalread, blocklist[currentblock].Length - totalread);
                        totalread += read;
                    }
                    // Only a completely read block is stored in the cache.
                    if (totalread == blockBytes.Length)
                    {
                        addBlock(localConnection, cacheRepoId, blocklist[currentblock].BlockId.Value, blockBytes, blocklist[currentblock].BlockMinTime, blocklist[currentblock].BlockMaxTime, blocklist[currentblock].Length);
                    }
                }

                // currentblock advances whether the block came from the cache or from disk.
                currentblock++;
            }

            if (blockBytes != null)
            {
                int v1 = 0;
                // A block shorter than 4 bytes cannot hold the magic number, so it goes to the
                // zStream path.
                if (blockBytes.Length >= 4)
                {
                    v1 = BitConverter.ToInt32(blockBytes, 0);
                }
                // BitConverter reads the first four bytes in machine byte order; on little-endian
                // hosts this matches the LZ4 frame magic stored as bytes 04 22 4D 18.
                if (v1 == 0x184D2204)       // lz4 compression
                {
                    lz4RStream lz4_stream = new lz4RStream(blockBytes);
                    return new SMF.VRecordReader(lz4_stream);
                }
                else
                {
                    zStream z_stream = new zStream(new MemoryStream(blockBytes, false), CompressionMode.Decompress);
                    return new SMF.VRecordReader(z_stream);
                }
            }
            else
            {
                // Null means there are no more blocks, and it ends the loop in ReadRecord.
                return null;
            }

        }

        public SMF.SMFRecord Read()
        {
            bool nomore = false;
            SMF.SMFRecord match = null;
            // Loops until a record passes both filters or the blocks run out. Records that are
            // rejected still count toward progress.
            do
            {
                SMF.SMFRecord rec = ReadRecord();
                if (rec != null)
                {
                    if (worker != null)
                    {
                        if (worker.CancellationPending)
                        {
                            // A cancelled read returns null, which the caller cannot tell apart
                            // from end of data.
                            return null;
                        }
                        if (progress != null)
                        {
                            partialprogress += rec.Length;
                            // With 600,000-byte records, the first flush happens after the second
                            // record, because 1,200,000 is greater than 1,000,000.
                            if (partialprogress > 1000000)
                            {
                                progress.AddDone(partialprogress);
                                partialprogress = 0;
                                int p = progress.Percent;
                                // ReportProgress is raised only when the whole-number percent
                                // changes.
                                if (worker != null && percentdone != p)
                                {
                                    percentdone = p;
                                    worker.ReportProgress(percentdone);
                                }
                            }
                        }
                    }

                    // Start is inclusive and end is exclusive, so a record stamped exactly at end
                    // is skipped.
                    if (rec.DateTime >= start && rec.DateTime < end)
                    {
                        // RFilter receives rec.dint.Value cast to int and decides whether the
                        // record is kept.
                        if (repos.RFilter((int)rec.dint.Value))
                        {
                            match = rec;
                        }
                    }

                }
                else
                    nomore = true;
            }
            while (match == null && !nomore);

            return match;
        }

        public SMF.SMFRecord ReadRecord()
        {
            SMF.VRecord vRecord = null;

            // An empty or exhausted block makes the loop move on, so several blocks can be passed
            // over in a single call.
            while (reader != null && (vRecord = reader.Read()) == null)
            {
                reader = NextBlockReader();
            }

            if (vRecord == null)
                return null;

            // Every record is wrapped as a plain SMFRecord; no type-specific class is built here.
            SMF.SMFRecord record = new SMF.SMFRecord(vRecord);

            return record;
        }



        public void Close()
        {
            if (progress != null)
            {
                // Adds the remainder that stayed below the 1,000,000-byte threshold, so the final
                // total counts every record read.
                progress.AddDone(partialprogress);
                partialprogress = 0;
                if (worker != null)
                    worker.ReportProgress(progress.Percent);
            }
            this.Dispose();
        }
    }

}
