/*
 * Keeps a per-user SQLite file that caches binary blocks taken from repository databases, keyed by
 * block id and repository id. The static constructor creates the folder and schema under a
 * cross-process mutex and sizes the cache from the drive's free space. After that, every method
 * opens its own connection or uses one the caller supplies. repoId maps a repository path to a
 * cache id, or to null when the path is on a fixed drive, which turns caching off for that
 * repository; block and addBlock then read and write through that id. Each read stamps lastRef,
 * and resize, trimRepo and cleanRepo evict by that stamp, while currentData tracks summed block
 * lengths so addBlock can decide when to evict.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace DataCache
{
    /// <summary>
    /// All members are static, so one set of size counters serves the whole process, while the
    /// database file at a fixed per-user path is shared by every process running this code.
    /// </summary>
    public class LocalCache
    {
        /// <summary>
        /// Full path of DataCache.db under the per-user local application data folder, set once by
        /// the static constructor.
        /// </summary>
        static string cacheFilename;
        /// <summary>
        /// Size, in summed block lengths, that addBlock shrinks the cache to once currentData
        /// passes maxSize; always 80% of maxSize.
        /// </summary>
        static long minSize;
        /// <summary>
        /// Upper bound in bytes: 20% of the free space on the cache's drive when the type was first
        /// used. Example: 500 GB free gives 100 GB here and 80 GB for minSize.
        /// </summary>
        static long maxSize;
        /// <summary>
        /// Sum of [length] over all blockInfo rows as last computed or adjusted in this process;
        /// writes by other processes to the same file show up only when dataSize is called again.
        /// </summary>
        static long currentData;
        /// <summary>
        /// Bytes stored by this process through addBlock, never reduced; once it exceeds maxSize,
        /// addBlock stops storing blocks. Updated with Interlocked so concurrent callers do not
        /// lose counts.
        /// </summary>
        static long added = 0;
        /// <summary>
        /// Age in days past which cleanRepo drops blocks by their lastRef stamp.
        /// </summary>
        static int cacheDays;
        /// <summary>
        /// Guards every update of currentData.
        /// </summary>
        static Object lockObject = new Object();

        /// <summary>
        /// Runs once before first use. A named mutex, waited on for up to 30 seconds, keeps
        /// processes from creating the folder and schema at the same time. If the wait times out,
        /// the ApplicationException surfaces wrapped in a TypeInitializationException and the type
        /// cannot be used afterwards.
        /// </summary>
        static LocalCache()
        {
            using (var mt = new Mutex(false, "EasySMFCache"))
            {
                if (!mt.WaitOne(30000))
                    throw new ApplicationException("Timed out waiting to create cache");
                try
                {
                    var dir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                        + Path.DirectorySeparatorChar + "LorneLor" + Path.DirectorySeparatorChar + "EasySMF");
                    if (!dir.Exists) dir.Create();
                    cacheFilename = dir.FullName + Path.DirectorySeparatorChar + "DataCache.db";
                    // Both limits come from the free space on the drive holding the cache folder,
                    // measured once per process.
                    var drive = new DriveInfo(dir.FullName);
                    maxSize = drive.AvailableFreeSpace * 20 / 100;
                    minSize = maxSize * 80 / 100;
                    cacheDays = 100;
                    // The schema is created only when the file is missing; an existing file is
                    // used as it is.
                    if (!File.Exists(cacheFilename))
                    {
                        using (var conn = createConnection())
                        {
                            const string pageSizeSql = "PRAGMA page_size = 16384;";
                            const string autoVacuum = "PRAGMA auto_vacuum = INCREMENTAL;";
                            string sql = @"CREATE TABLE [blocks] (
                                            [blockId] INTEGER, 
                                            [repoId] INTEGER, 
                                            [block] BLOB
                                            )";
                            string repositories = @"CREATE TABLE [repositories] (
                                            [id] INTEGER PRIMARY KEY AUTOINCREMENT, 
                                            [path] TEXT
                                            )";
                            string blockInfo = @"CREATE TABLE [blockInfo] (
                                            [blockId] INTEGER, 
                                            [repoId] INTEGER, 
                                            [lastRef] INTEGER,
                                            [datastart] INTEGER,
                                            [dataend] INTEGER,
                                            [length] INTEGER
                                            )";
                            // The unique indexes make a second insert of the same block id and
                            // repository id fail with a constraint error, which addBlock treats as
                            // already cached.
                            string blockIx = @"CREATE UNIQUE INDEX [blockIx] ON [blocks] ([blockId], [repoId])";
                            string blockInfoIx = @"CREATE UNIQUE INDEX [blockInfoIx] ON [blockInfo] ([blockId], [repoId])";
                            const string walMode = "PRAGMA journal_mode=WAL;";
                            conn.Open();
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = pageSizeSql;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = autoVacuum;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = repositories;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = blockInfo;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = blockIx;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = blockInfoIx;
                                cmd.ExecuteNonQuery();
                            }
                            using (var cmd = new SQLiteCommand(conn))
                            {
                                // WAL mode is recorded in the file itself, so every later
                                // connection uses it without setting it again.
                                cmd.CommandText = walMode;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                finally
                {
                    // Released in finally so a failure while building the schema does not leave
                    // other processes waiting on the mutex.
                    mt.ReleaseMutex();
                }
            }
            // Computed after the mutex is released; with an existing file this includes whatever
            // earlier runs or other processes cached.
            currentData = dataSize();
        }

        /// <summary>
        /// Shared settings: text stored as UTF-16 and a 30000 ms busy timeout, so a connection
        /// blocked by another writer waits instead of failing at once.
        /// </summary>
        static SQLiteConnectionStringBuilder ConnectionBuilder()
        {
            return new SQLiteConnectionStringBuilder
            {
                DataSource = cacheFilename,
                UseUTF16Encoding = true,
                BusyTimeout = 30000
            };
        }
        /// <summary>
        /// Returns an unopened connection; callers open and dispose it, and block and addBlock
        /// expect one opened this way.
        /// </summary>
        public static SQLiteConnection createConnection()
        {
            return new SQLiteConnection(ConnectionBuilder().ConnectionString);
        }
        /// <summary>
        /// Read-only variant, used by cleanRepo and VerifyRepository to attach a repository file
        /// and compare against it.
        /// </summary>
        public static SQLiteConnection createConnectionReadOnly()
        {
            var builder = ConnectionBuilder();
            builder.ReadOnly = true;
            return new SQLiteConnection(builder.ConnectionString);
        }

        /// <summary>
        /// Size of the main database file on disk, which counts free pages too, unlike dataSize,
        /// which sums block lengths.
        /// </summary>
        public static long fileSize()
        {
            var fileInfo = new FileInfo(cacheFilename);
            return fileInfo.Length;
        }

        /// <summary>
        /// Returns the cache id for a repository path, inserting a row the first time the path is
        /// seen, or null when the path resolves to a fixed drive; every caller treats null as do
        /// not cache. If DriveInfo throws ArgumentException for the path, drive stays null and the
        /// path is cached. Lookup is by exact path text, so two spellings of one file get two ids.
        /// </summary>
        public static long? repoId(string repository)
        {
            DriveInfo drive = null;
            try
            {
                drive = new DriveInfo(new FileInfo(repository).FullName);
            }
            catch (ArgumentException) { }
            if (drive != null && drive.DriveType == DriveType.Fixed) return null;
            using (var conn = createConnection())
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "SELECT [id] FROM [repositories] WHERE [path] = @path;";
                    cmd.Parameters.Add(new SQLiteParameter("@path", repository));
                    var reader = cmd.ExecuteReader();
                    using (reader)
                    {
                        if (reader.Read())
                        {
                            return reader.GetInt64(0);
                        }
                    }
                }
                // Reached only when no row matched; LastInsertRowId is the AUTOINCREMENT id just
                // assigned on this connection.
                using (var cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "INSERT INTO [repositories] ([path]) VALUES (@path);";
                    cmd.Parameters.Add(new SQLiteParameter("@path", repository));
                    cmd.ExecuteNonQuery();
                    return conn.LastInsertRowId;
                }
            }
        }
        /// <summary>
        /// Reads one cached block through the caller's open connection, returning null when the
        /// repository is uncached or the block is absent.
        /// </summary>
        public static byte[] block(SQLiteConnection conn, long? repoId, long blockId)
        {
            if (!repoId.HasValue) return null;
            byte[] rslt = null;
            using (var cmd = new SQLiteCommand(conn))
            {
                cmd.CommandText = @"SELECT rowid, [block] FROM [blocks] WHERE [blockId] = @blockId AND [repoId] = @repoId;";
                cmd.Parameters.Add(new SQLiteParameter("@blockId", blockId));
                cmd.Parameters.Add(new SQLiteParameter("@repoId", repoId.Value));
                // KeyInfo makes the reader carry the rowid, which GetBlob needs to open the blob;
                // the blob is opened read-only and copied whole into a new array.
                using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.KeyInfo))
                {
                    if (reader.Read())
                    {
                        using (var blob = reader.GetBlob(1, true))
                        {
                            rslt = new byte[blob.GetCount()];
                            blob.Read(rslt, rslt.Length, 0);
                        }
                    }
                }
            }

            // A hit stamps lastRef with the current ticks, which moves the block to the front of
            // resize's most-recent-first order and keeps cleanRepo's age check from dropping it.
            if (rslt != null)
            {
                using (var cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = @"UPDATE [blockInfo]
                        SET [lastRef] = @lastRef
                        WHERE [blockId] = @blockId AND [repoId] = @repoId;";
                    cmd.Parameters.Add(new SQLiteParameter("@blockId", blockId));
                    cmd.Parameters.Add(new SQLiteParameter("@repoId", repoId.Value));
                    cmd.Parameters.Add(new SQLiteParameter("@lastRef", DateTime.Now.Ticks));
                    cmd.ExecuteNonQuery();
                }
            }
            return rslt;
        }
        /// <summary>
        /// Stores a block and its metadata through the caller's open connection. Nothing is stored
        /// for an uncached repository or after this process has added more than maxSize bytes. The
        /// caller's length, not block.Length, is what the counters and later evictions use.
        /// </summary>
        public static void addBlock(SQLiteConnection conn, long? repoId, long blockId, byte[] block, DateTime datastart, DateTime dataend, int length)
        {
            if (!repoId.HasValue || added > maxSize) return;
            try
            {
                // Both inserts share a transaction so a block never exists without the blockInfo
                // row that resize and cleanRepo use to find it.
                using (var txn = conn.BeginTransaction())
                {
                    using (var cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = "INSERT INTO [blocks] ([blockId], [repoId], [block]) VALUES (@blockId, @repoId, @block);";
                        cmd.Parameters.Add(new SQLiteParameter("@blockId", blockId));
                        cmd.Parameters.Add(new SQLiteParameter("@repoId", repoId.Value));
                        SQLiteParameter par = new SQLiteParameter("@block", System.Data.DbType.Binary);
                        par.Value = block;
                        cmd.Parameters.Add(par);
                        cmd.ExecuteNonQuery();
                    }
                    using (var cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = @"INSERT INTO [blockInfo] 
                        ([blockId], [repoId], [lastRef], [datastart], [dataend], [length]) 
                        VALUES (@blockId, @repoId, @lastRef, @datastart, @dataend, @length);";
                        cmd.Parameters.Add(new SQLiteParameter("@blockId", blockId));
                        cmd.Parameters.Add(new SQLiteParameter("@repoId", repoId.Value));
                        cmd.Parameters.Add(new SQLiteParameter("@lastRef", DateTime.Now.Ticks));
                        cmd.Parameters.Add(new SQLiteParameter("@datastart", datastart.Ticks));
                        cmd.Parameters.Add(new SQLiteParameter("@dataend", dataend.Ticks));
                        cmd.Parameters.Add(new SQLiteParameter("@length", length));
                        cmd.ExecuteNonQuery();
                    }
                    txn.Commit();
                    // The counters move only after a successful commit; a duplicate insert throws
                    // first and skips both.
                    Interlocked.Add(ref added, length);
                }
                lock (lockObject)
                {
                    currentData += length;
                }
            }
            catch (SQLiteException ex)
            {
                // A constraint failure means this block id and repository id are already cached,
                // so the call ends quietly with no rows added; any other SQLite error propagates.
                if (ex.ErrorCode != (int)SQLiteErrorCode.Constraint)
                    throw;
            }
            // Example: with maxSize 100 GB and minSize 80 GB, the insert that takes currentData
            // past 100 GB evicts least recently read blocks until about 80 GB remain, which leaves
            // headroom before the next eviction.
            if (currentData > maxSize)
            {
                resize(minSize);
            }
        }

        /// <summary>
        /// Empties both tables in one transaction, runs a full VACUUM to shrink the file, and sets
        /// currentData to zero.
        /// </summary>
        public static void clearCache()
        {
            using (var conn = createConnection())
            {
                conn.Open();
                using (var txn = conn.BeginTransaction())
                {
                    using (var cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = "DELETE FROM [blocks];";
                        cmd.ExecuteNonQuery();
                    }
                    using (var cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = "DELETE FROM [blockInfo];";
                        cmd.ExecuteNonQuery();
                    }
                    txn.Commit();
                }
                // vacuum opens its own connection; the transaction above has already committed, so
                // no open transaction stands in its way.
                vacuum();
            }
            lock (lockObject)
            {
                currentData = 0;
            }
        }

        /// <summary>
        /// Sum of [length] over blockInfo; COALESCE turns the NULL that SUM yields on an empty
        /// table into 0, so an empty cache returns 0.
        /// </summary>
        public static long dataSize()
        {
            using (var conn = createConnection())
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "SELECT COALESCE(SUM([length]),0) FROM [blockInfo];";
                    Object rslt = cmd.ExecuteScalar();
                    return (long)rslt;
                }
            }
        }

        /// <summary>
        /// Compares the on-disk file size, not the summed lengths, with maxSize; when larger, keeps
        /// the most recently read blocks up to maxSize and runs an incremental vacuum so freed
        /// pages leave the file.
        /// </summary>
        public static void trimRepo()
        {
            if (fileSize() > maxSize) resize(maxSize, true);
        }

        /// <summary>
        /// Runs two passes. The first drops, for every repository, blocks whose lastRef is more
        /// than cacheDays days old. The second, only when the repository has a cache id, attaches
        /// the repository file and drops this repository's cached blocks whose ids no longer appear
        /// in its blocks table. currentData is then recomputed.
        /// </summary>
        public static void cleanRepo(string repo)
        {
            var id = repoId(repo);
            using (var conn = createConnection())
            {
                conn.Open();
                // Keys are collected first and deleted in a separate transaction, so the reader is
                // closed before any delete runs.
                List<blockInfo> items = new List<blockInfo>();
                using (var sel = new SQLiteCommand(conn))
                {
                    sel.CommandText = @"SELECT [repoId], [blockid] FROM [blockInfo] 
                          WHERE [lastRef] < @lastRef;";
                    // Cutoff example: called at time T, any block last stamped before T minus 100
                    // days is selected.
                    sel.Parameters.Add(new SQLiteParameter("@lastRef", DateTime.Now.AddDays(-cacheDays).Ticks));
                    using (var rdr = sel.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            items.Add(new blockInfo { repoId = rdr.GetInt64(0), blockId = rdr.GetInt64(1) });
                        }
                    }
                }
                using (var txn = conn.BeginTransaction())
                {
                    using (var del = new SQLiteCommand(conn))
                    {
                        del.CommandText = @"DELETE FROM [blockInfo] 
                              WHERE [repoId] = @repoId
                              AND [blockid] = @blockId;";
                        // blockInfo rows go first and blocks second, inside one transaction, so a
                        // block and its metadata are removed together or not at all.
                        foreach (var item in items)
                        {
                            del.Parameters.Clear();
                            del.Parameters.Add(new SQLiteParameter("@repoId", item.repoId));
                            del.Parameters.Add(new SQLiteParameter("@blockId", item.blockId));
                            del.ExecuteNonQuery();
                        }
                    }
                    using (var del = new SQLiteCommand(conn))
                    {
                        del.CommandText = @"DELETE FROM [blocks] 
                              WHERE [repoId] = @repoId
                              AND [blockid] = @blockId;";
                        foreach (var item in items)
                        {
                            del.Parameters.Clear();
                            del.Parameters.Add(new SQLiteParameter("@repoId", item.repoId));
                            del.Parameters.Add(new SQLiteParameter("@blockId", item.blockId));
                            del.ExecuteNonQuery();
                        }
                    }
                    txn.Commit();
                }
            }
            if (id.HasValue)
            {
                List<long> items = new List<long>();
                // The comparison runs on a read-only connection with the repository attached under
                // the alias REPO; the deletes then use a separate writable connection.
                using (var actual = createConnectionReadOnly())
                {
                    actual.Open();
                    using (var sel = new SQLiteCommand(actual))
                    {
                        sel.CommandText = "ATTACH @repo AS REPO";
                        sel.Parameters.Add(new SQLiteParameter("@repo", repo));
                        sel.ExecuteNonQuery();
                    }
                    using (var sel = new SQLiteCommand(actual))
                    {
                        // A cached block whose id is missing from the repository's [id] column no
                        // longer exists there and is selected for removal.
                        sel.CommandText = @"SELECT [blockid] FROM [blockInfo] 
                            WHERE [repoId] = @repoId
                            AND NOT [blockid] IN
                            (SELECT [id] FROM [REPO].blocks);";
                        sel.Parameters.Add(new SQLiteParameter("@repoId", id.Value));
                        using (var rdr = sel.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                items.Add(rdr.GetInt64(0));
                            }
                        }
                    }
                }
                using (var conn = createConnection())
                {
                    conn.Open();
                    using (var txn = conn.BeginTransaction())
                    {
                        using (var del = new SQLiteCommand(conn))
                        {
                            del.CommandText = @"DELETE FROM [blockInfo] 
                                WHERE [repoId] = @repoId
                                AND [blockid] = @blockId;";
                            del.Parameters.Add(new SQLiteParameter("@repoId", id.Value));
                            // The repository id stays fixed while one block-id parameter is
                            // reassigned for each row.
                            var blockIdPar = new SQLiteParameter("@blockId");
                            del.Parameters.Add(blockIdPar);
                            foreach (var item in items)
                            {
                                blockIdPar.Value = item;
                                del.ExecuteNonQuery();
                            }
                        }
                        using (var del = new SQLiteCommand(conn))
                        {
                            del.CommandText = @"DELETE FROM [blocks] 
                                WHERE [repoId] = @repoId
                                AND [blockid] = @blockId;";
                            del.Parameters.Add(new SQLiteParameter("@repoId", id.Value));
                            var blockIdPar = new SQLiteParameter("@blockId");
                            del.Parameters.Add(blockIdPar);
                            foreach (var item in items)
                            {
                                blockIdPar.Value = item;
                                del.ExecuteNonQuery();
                            }
                        }
                        txn.Commit();
                    }

                }
            }
            // Recomputed from the table rather than adjusted, since the two passes can select the
            // same rows.
            lock (lockObject)
            {
                currentData = dataSize();
            }
        }

        /// <summary>
        /// Compares datastart and dataend of the highest cached block id with the same block in the
        /// repository file. On a mismatch every cached block of that repository is dropped and
        /// currentData recomputed; when no row joins, or the repository is on a fixed drive,
        /// nothing changes.
        /// </summary>
        public static void VerifyRepository(string repo)
        {
            var id = repoId(repo);
            bool allGood = true;
            if (!id.HasValue)
            {
                return;
            }

            using (var actual = createConnectionReadOnly())
            {
                actual.Open();
                using (var sel = new SQLiteCommand(actual))
                {
                    sel.CommandText = "ATTACH @repo AS REPO";
                    sel.Parameters.Add(new SQLiteParameter("@repo", repo));
                    sel.ExecuteNonQuery();
                }
                using (var sel = new SQLiteCommand(actual))
                {
                    sel.CommandText = @"SELECT [blockInfo].[datastart], [blockInfo].[dataend], [REPO].[blocks].[datastart], [REPO].[blocks].[dataend] 
                          FROM [blockInfo] INNER JOIN [REPO].[blocks]
                          ON [blockInfo].[blockId] = [REPO].[blocks].[id]
                          WHERE [blockInfo].[repoId] = @repoId
                          ORDER BY [blockInfo].[blockId] DESC
                          LIMIT 1;";
                    sel.Parameters.Add(new SQLiteParameter("@repoId", id.Value));
                    using (var rdr = sel.ExecuteReader())
                    {
                        // LIMIT 1 means at most one row is checked; the loop also covers the case
                        // of no row.
                        while (rdr.Read())
                        {
                            if (rdr.GetInt64(0) != rdr.GetInt64(2)
                                || rdr.GetInt64(1) != rdr.GetInt64(3))
                            {
                                allGood = false;
                            }
                        }
                    }
                }
            }
            if (!allGood)
            {
                using (var conn = createConnection())
                {
                    conn.Open();
                    using (var txn = conn.BeginTransaction())
                    {
                        using (var del = new SQLiteCommand(conn))
                        {
                            del.CommandText = @"DELETE FROM [blockInfo] WHERE [repoId] = @repoId;";
                            del.Parameters.Add(new SQLiteParameter("@repoId", id.Value));
                            del.ExecuteNonQuery();
                        }
                        using (var del = new SQLiteCommand(conn))
                        {
                            del.CommandText = @"DELETE FROM [blocks] WHERE [repoId] = @repoId;";
                            del.Parameters.Add(new SQLiteParameter("@repoId", id.Value));
                            del.ExecuteNonQuery();
                        }
                        txn.Commit();
                    }
                    lock (lockObject)
                    {
                        currentData = dataSize();
                    }
                }

            }
        }

        /// <summary>
        /// A full VACUUM rebuilds the whole database file and drops every free page, which can take
        /// long on a large cache.
        /// </summary>
        public static void vacuum()
        {
            using (var conn = createConnection())
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "VACUUM;";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Evicts least recently read blocks. Rows come newest lastRef first; each is kept while
        /// the running total is still below targetSize, and every later row is deleted. Example:
        /// target 100 with lengths 60, 50, 30, 20 in that order keeps 60 and 50 (total 110) and
        /// deletes 30 and 20, so the kept total can pass the target by up to one block.
        /// </summary>
        public static void resize(long targetSize, bool vacuum = false)
        {
            using (var conn = createConnection())
            {
                List<blockInfo> items = new List<blockInfo>();
                conn.Open();
                using (var sel = new SQLiteCommand(conn))
                {
                    sel.CommandText = "SELECT [blockid], [repoId], [length] FROM [blockInfo] ORDER BY [lastRef] DESC;";
                    using (var rdr = sel.ExecuteReader())
                    {
                        long currentSize = 0;
                        while (rdr.Read())
                        {
                            if (currentSize < targetSize)
                            {
                                currentSize += rdr.GetInt64(2);
                            }
                            else
                            {
                                items.Add(new blockInfo { blockId = rdr.GetInt64(0), repoId = rdr.GetInt64(1), length = rdr.GetInt32(2) });
                            }
                        }
                    }
                }
                // Deletes run in one transaction, blockInfo first, then blocks; currentData drops
                // by the deleted lengths only after the commit.
                using (var txn = conn.BeginTransaction())
                {
                    using (var del = new SQLiteCommand(conn))
                    {
                        del.CommandText = @"DELETE FROM [blockInfo] WHERE [blockId] = @blockId AND [repoId] = @repoId;";
                        var blockPar = new SQLiteParameter("@blockId");
                        var repoPar = new SQLiteParameter("@repoId");
                        del.Parameters.Add(blockPar);
                        del.Parameters.Add(repoPar);
                        foreach (var item in items)
                        {
                            blockPar.Value = item.blockId;
                            repoPar.Value = item.repoId;
                            del.ExecuteNonQuery();
                        }
                    }
                    using (var del = new SQLiteCommand(conn))
                    {
                        del.CommandText = @"DELETE FROM [blocks] WHERE [blockId] = @blockId AND [repoId] = @repoId;";
                        var blockPar = new SQLiteParameter("@blockId");
                        var repoPar = new SQLiteParameter("@repoId");
                        del.Parameters.Add(blockPar);
                        del.Parameters.Add(repoPar);
                        foreach (var item in items)
                        {
                            blockPar.Value = item.blockId;
                            repoPar.Value = item.repoId;
                            del.ExecuteNonQuery();
                        }
                    }
                    txn.Commit();
                    var sum = items.Sum(x => x.length);
                    lock (lockObject)
                    {
                        currentData -= sum;
                    }
                }
                // Without this step the deleted pages stay in the file as free pages, so fileSize
                // would not drop.
                if (vacuum)
                {
                    using (var cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = "PRAGMA incremental_vacuum;";
                        // Stepping the reader drives the vacuum; the loop stops when no rows
                        // remain or 10 seconds have passed, which bounds the time spent here.
                        var timeout = DateTime.Now.AddSeconds(10);
                        var rdr = cmd.ExecuteReader();
                        using (rdr)
                        {
                            do
                            {

                            } while (rdr.Read() && DateTime.Now < timeout);
                        }
                    }
                }
            }
        }
    }
}
