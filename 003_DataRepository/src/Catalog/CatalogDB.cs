/*
 * Keeps the catalog of a repository of loaded record data in a SQLite file, through the query
 * helpers of its SqliteDb base. A load calls BeginLoad, then AddSubType, AddBlock and the stats
 * setters, and ends with EndLoad, which clears the loading flag that BeginLoad set. Readers find
 * data by testing the half-open range [s, e) against the first and last record times of each block
 * or dataset, and they skip whatever is marked deleting. Deletion has two steps: MarkForDeletion
 * hides rows from those queries, and Delete later removes them. Init must run on a new file first,
 * since only it creates the tables.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DataRepository;
using SMFFunctionsX;

namespace Catalog
{
    /// <summary>
    /// The repository catalog: datasets (one per load), files (one per dataset, type and subtype),
    /// blocks (compressed pieces of a file, with their record time range), the systems of each
    /// dataset, retention rules and settings. Times are stored as DateTime ticks.
    /// </summary>
    public class CatalogDB : SqliteDb
    {
        /// <summary>
        /// The catalog version this program writes.
        /// </summary>
        public const int CurrentVersion = 1;
        /// <summary>
        /// The highest reader version a catalog may demand for this program to read it.
        /// </summary>
        public const int ReadVersion = 1;
        /// <summary>
        /// Catalogs with a lower user_version must be upgraded before use.
        /// </summary>
        public const int CurrentMinVersion = 1;

        /// <summary>
        /// Every time column holds DateTime ticks and every flag column holds 0 or 1. A dataset's
        /// time columns stay NULL until SetFileStats fills them, and SQL comparisons with NULL are
        /// never true, so such datasets drop out of the time queries. Blocks repeat the dataset,
        /// type and subtype of their file so that queries and Delete can filter on them directly.
        /// The retention columns allow NULL.
        /// </summary>
        private static readonly string[] schema =
        {
            @"CREATE TABLE [datasets] (
                [id] INTEGER PRIMARY KEY AUTOINCREMENT,
                [origin_system] TEXT,
                [origin_file] TEXT,
                [load_time] INTEGER,
                [min_time] INTEGER,
                [max_time] INTEGER,
                [dump_time] INTEGER,
                [dump_system] TEXT,
                [loading] INTEGER NOT NULL DEFAULT 0,
                [partial] INTEGER NOT NULL DEFAULT 0,
                [deleting] INTEGER NOT NULL DEFAULT 0,
                [saved] INTEGER NOT NULL DEFAULT 0,
                [dups] INTEGER NOT NULL DEFAULT 0)",
            @"CREATE TABLE [files] (
                [id] INTEGER PRIMARY KEY AUTOINCREMENT,
                [dataset] INTEGER NOT NULL,
                [smftype] INTEGER NOT NULL,
                [subtype] INTEGER NOT NULL,
                [records] INTEGER NOT NULL DEFAULT 0,
                [bytes] INTEGER NOT NULL DEFAULT 0,
                [disk_bytes] INTEGER NOT NULL DEFAULT 0,
                [deleting] INTEGER NOT NULL DEFAULT 0,
                UNIQUE ([dataset], [smftype], [subtype]))",
            @"CREATE TABLE [blocks] (
                [id] INTEGER PRIMARY KEY AUTOINCREMENT,
                [dataset] INTEGER NOT NULL,
                [file_id] INTEGER NOT NULL,
                [smftype] INTEGER NOT NULL,
                [subtype] INTEGER NOT NULL,
                [offset] INTEGER NOT NULL,
                [length] INTEGER NOT NULL,
                [datastart] INTEGER NOT NULL,
                [dataend] INTEGER NOT NULL,
                [datalength] INTEGER NOT NULL)",
            @"CREATE INDEX [blocks_file] ON [blocks] ([file_id], [offset])",
            @"CREATE INDEX [blocks_time] ON [blocks] ([smftype], [subtype], [datastart], [dataend])",
            @"CREATE TABLE [dataset_systems] (
                [dataset] INTEGER NOT NULL,
                [smfid] TEXT NOT NULL,
                PRIMARY KEY ([dataset], [smfid]))",
            @"CREATE TABLE [retention] (
                [smftype] INTEGER,
                [subtype] INTEGER,
                [data_age] INTEGER,
                [since_loaded] INTEGER)",
            @"CREATE TABLE [settings] (
                [name] TEXT PRIMARY KEY,
                [value] TEXT)"
        };

        /// <summary>
        /// Only the path is passed on; the tables exist only after Init has run on the file.
        /// </summary>
        public CatalogDB(string path) : base(path)
        {
        }

        /// <summary>
        /// Builds a second CatalogDB from this one's Filename, so both work on the same catalog
        /// file.
        /// </summary>
        public CatalogDB Clone()
        {
            return new CatalogDB(Filename);
        }

        #region open, create, versions
        /// <summary>
        /// Creates the schema in a new or empty file. An existing catalog is left as it is, apart
        /// from recording the version in one that has none.
        /// </summary>
        public void Init()
        {
            // A catalog that needs nothing is not written to, so a read-only one opens.
            bool create = !HasTable("datasets");
            // An existing catalog with a nonzero user_version returns here untouched, whatever
            // that number is.
            if (!create && Convert.ToInt32(Scalar("PRAGMA user_version;")) != 0)
            {
                return;
            }
            // The schema, the two settings and the version are written inside one transaction,
            // which the catch rolls back on any exception before rethrowing it.
            EnterTransaction();
            try
            {
                // Only a file without a datasets table gets the schema; a file that has one only
                // reaches the version step below.
                if (create)
                {
                    foreach (string sql in schema)
                    {
                        Execute(sql);
                    }
                    // minversion is set to ReadVersion, which MinVersion later reads back, and
                    // autodelete starts as off.
                    SetSetting("minversion", ReadVersion.ToString());
                    SetSetting("autodelete", "0");
                }
                // This is read again after any schema creation: a fresh file reads 0 and gets
                // CurrentVersion, and an existing catalog still at 0 gets it too, with no change
                // to its tables.
                if (Convert.ToInt32(Scalar("PRAGMA user_version;")) == 0)
                {
                    Execute("PRAGMA user_version = " + CurrentVersion + ";");
                }
                ExitTransaction();
            }
            catch
            {
                RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Looks the name up in sqlite_master, the SQLite schema table; a view or index with that
        /// name does not count.
        /// </summary>
        private bool HasTable(string name)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [sqlite_master] WHERE [type] = 'table' AND [name] = @name;", P("@name", name))) > 0;
        }

        /// <summary>
        /// Null when the file is a readable catalog, otherwise the reason it is not. Creates
        /// nothing.
        /// </summary>
        public static string IsSMFCatalog(string path)
        {
            // A missing file is reported before any connection is made, so the check never opens a
            // path that does not exist.
            if (!File.Exists(path))
            {
                return "Catalog " + path + " not found";
            }
            try
            {
                // The check uses its own connection, disposed by the using blocks, and needs no
                // CatalogDB object.
                using (SQLiteConnection conn = OpenReadOnly(path))
                using (SQLiteCommand cmd = new SQLiteCommand(
                    "SELECT COUNT(*) FROM [sqlite_master] WHERE [type] = 'table' AND [name] IN ('datasets', 'files', 'blocks', 'settings');", conn))
                {
                    // Table names are unique in sqlite_master, so a count of 4 means all four
                    // listed tables exist; dataset_systems and retention are not part of the test.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) != 4)
                    {
                        return "File is not an SMF catalog";
                    }
                }
            }
            catch (SQLiteException e)
            {
                // A SQLite error, such as a file that is not a database, comes back as its
                // message; exceptions of other types are not caught.
                return e.Message;
            }
            return null;
        }

        /// <summary>
        /// The reader version the catalog demands (0 when it records none or cannot be read).
        /// </summary>
        public static int MinVersion(string path)
        {
            // Any reason from IsSMFCatalog makes the answer 0, so 0 covers both a file that is not
            // a catalog and a catalog without the setting.
            if (IsSMFCatalog(path) != null)
            {
                return 0;
            }
            using (SQLiteConnection conn = OpenReadOnly(path))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT [value] FROM [settings] WHERE [name] = 'minversion';", conn))
            {
                object o = cmd.ExecuteScalar();
                int v;
                // A missing row, a NULL or text that does not parse as an int all give 0; for
                // example "1" gives 1 and "abc" gives 0.
                return o != null && o != DBNull.Value && int.TryParse(o.ToString(), out v) ? v : 0;
            }
        }

        private string GetSetting(string name)
        {
            object o = Scalar("SELECT [value] FROM [settings] WHERE [name] = @name;", P("@name", name));
            // A null from Scalar becomes null here; otherwise the stored text is returned as it
            // is.
            return o == null ? null : o.ToString();
        }

        private void SetSetting(string name, string value)
        {
            // INSERT OR REPLACE on the name key, so setting an existing name overwrites its value
            // instead of adding a row.
            Execute("INSERT OR REPLACE INTO [settings] ([name], [value]) VALUES (@name, @value);", P("@name", name), P("@value", value));
        }
        #endregion

        #region load
        /// <summary>
        /// Registers a new dataset as loading; its id names the dataset's folder.
        /// </summary>
        public long BeginLoad(string system, string inputFile)
        {
            // load_time is local DateTime.Now in ticks, the value that FilesToDeleteByTime
            // compares with loadedBefore; loading stays 1 until EndLoad, and that delete search
            // skips datasets still loading.
            return Insert("INSERT INTO [datasets] ([origin_system], [origin_file], [load_time], [loading]) VALUES (@system, @file, @time, 1);",
                P("@system", system), P("@file", inputFile), P("@time", DateTime.Now.Ticks));
        }

        /// <summary>
        /// Registers the file of one type and subtype in a dataset and returns its id.
        /// </summary>
        public long AddSubType(long ds, int type, int subtype)
        {
            // The UNIQUE key on dataset, type and subtype makes SQLite reject a second call with
            // the same three values instead of adding a row.
            return Insert("INSERT INTO [files] ([dataset], [smftype], [subtype]) VALUES (@ds, @type, @subtype);",
                P("@ds", ds), P("@type", type), P("@subtype", subtype));
        }

        /// <summary>
        /// An empty range (min MaxValue, max MinValue) and an unset dump time are stored as NULL.
        /// </summary>
        public void SetFileStats(long ds, DateTime min, DateTime max, DateTime dumpTime, string dumpSystem)
        {
            // An untouched min/max pair has min above max; for example min MaxValue and max
            // MinValue give false, both times go in as NULL, and the dataset stays out of every
            // time query.
            bool hasData = min <= max;
            Execute("UPDATE [datasets] SET [min_time] = @min, [max_time] = @max, [dump_time] = @dump, [dump_system] = @dumpsys WHERE [id] = @ds;",
                P("@min", hasData ? (object)min.Ticks : null), P("@max", hasData ? (object)max.Ticks : null),
                P("@dump", dumpTime == DateTime.MinValue ? null : (object)dumpTime.Ticks), P("@dumpsys", dumpSystem), P("@ds", ds));
        }

        /// <summary>
        /// Overwrites the three totals of the file row instead of adding to them, so a second call
        /// replaces the first.
        /// </summary>
        public void SetSubTypeStats(long fileId, int records, long bytes, long bytesOnDisk)
        {
            Execute("UPDATE [files] SET [records] = @records, [bytes] = @bytes, [disk_bytes] = @disk WHERE [id] = @id;",
                P("@records", records), P("@bytes", bytes), P("@disk", bytesOnDisk), P("@id", fileId));
        }

        /// <summary>
        /// Stores the block and sets its BlockId.
        /// </summary>
        public void AddBlock(BlockInfo block)
        {
            // BlockMinTime and BlockMaxTime are stored as datastart and dataend, the record times
            // that the overlap tests in the queries below use.
            block.BlockId = Insert(@"INSERT INTO [blocks] ([dataset], [file_id], [smftype], [subtype], [offset], [length], [datastart], [dataend], [datalength])
                VALUES (@ds, @file, @type, @subtype, @offset, @length, @start, @end, @datalength);",
                P("@ds", block.DatasetId), P("@file", block.FileId), P("@type", block.SmfType), P("@subtype", block.SmfSubtype),
                P("@offset", block.Offset), P("@length", block.Length), P("@start", block.BlockMinTime.Ticks),
                P("@end", block.BlockMaxTime.Ticks), P("@datalength", block.DataLength));
        }

        public void SetSystemStats(long ds, string smfid)
        {
            // The primary key makes repeated pairs be ignored, so repeated calls for one system
            // leave one row; a null smfid is stored as an empty string because the column is NOT
            // NULL.
            Execute("INSERT OR IGNORE INTO [dataset_systems] ([dataset], [smfid]) VALUES (@ds, @smfid);", P("@ds", ds), P("@smfid", smfid ?? ""));
        }

        /// <summary>
        /// Ends the load; hasDups records that the input held duplicate records.
        /// </summary>
        public void EndLoad(long ds, bool partial, bool hasDups)
        {
            // Clearing loading makes the dataset's files candidates for FilesToDeleteByTime;
            // partial and dups are stored as 0 or 1.
            Execute("UPDATE [datasets] SET [loading] = 0, [partial] = @partial, [dups] = @dups WHERE [id] = @ds;",
                P("@partial", partial ? 1 : 0), P("@dups", hasDups ? 1 : 0), P("@ds", ds));
        }

        public DatasetSaveInfo GetDatasetInfoToSave(long ds)
        {
            // Single throws unless exactly one dataset has the id, so an unknown or deleted id
            // fails here.
            DatasetSaveInfo info = Query(@"SELECT [id], [origin_system], [origin_file], [load_time], [min_time], [max_time], [dump_time], [dump_system], [partial], [dups]
                FROM [datasets] WHERE [id] = @ds;",
                r => new DatasetSaveInfo
                {
                    FileID = (int)r.GetInt64(0),
                    OriginSystem = r.IsDBNull(1) ? null : r.GetString(1),
                    OriginFile = r.IsDBNull(2) ? null : r.GetString(2),
                    LoadTime = GetTime(r, 3),
                    MinTime = GetTime(r, 4),
                    MaxTime = GetTime(r, 5),
                    DumpTime = GetTime(r, 6),
                    DumpSystem = r.IsDBNull(7) ? null : r.GetString(7),
                    Partial = r.GetInt64(8) != 0,
                    HasDups = r.GetInt64(9) != 0
                }, P("@ds", ds)).Single();
            // Systems are added sorted by name and files sorted by type, then subtype; no deleting
            // filter is applied to the files.
            info.Systems.AddRange(Query("SELECT [smfid] FROM [dataset_systems] WHERE [dataset] = @ds ORDER BY [smfid];", r => r.GetString(0), P("@ds", ds)));
            info.Files.AddRange(Query("SELECT [smftype], [subtype], [records], [bytes], [disk_bytes] FROM [files] WHERE [dataset] = @ds ORDER BY [smftype], [subtype];",
                r => new DatasetSaveFile { SmfType = r.GetInt32(0), SubType = r.GetInt32(1), Records = r.GetInt32(2), Bytes = r.GetInt64(3), BytesOnDisk = r.GetInt64(4) },
                P("@ds", ds)));
            return info;
        }

        public void SetSaved(int ds)
        {
            Execute("UPDATE [datasets] SET [saved] = 1 WHERE [id] = @ds;", P("@ds", ds));
        }
        #endregion

        #region queries
        /// <summary>
        /// Every dataset, loading and deleting ones included, each with one row per record type.
        /// </summary>
        public IEnumerable<SmfDatasetInfo> GetLogicalFilesInfo()
        {
            // The dataset rows are read first, and the per-type rows are then attached by dataset
            // id in memory instead of through a join.
            List<SmfDatasetInfo> list = Query(@"SELECT [id], [origin_system], [origin_file], [load_time], [min_time], [max_time], [dump_time], [dump_system],
                    [loading], [partial], [deleting], [dups]
                FROM [datasets] ORDER BY [id];",
                r => new SmfDatasetInfo
                {
                    FileID = (int)r.GetInt64(0),
                    OriginSystem = r.IsDBNull(1) ? null : r.GetString(1),
                    OriginFile = r.IsDBNull(2) ? null : r.GetString(2),
                    LoadTime = GetTime(r, 3),
                    MinTime = GetTime(r, 4),
                    MaxTime = GetTime(r, 5),
                    DumpTime = GetTime(r, 6),
                    DumpSystem = r.IsDBNull(7) ? null : r.GetString(7),
                    Loading = r.GetInt64(8) != 0,
                    Partial = r.GetInt64(9) != 0,
                    Deleting = r.GetInt64(10) != 0,
                    HasDups = r.GetInt64(11) != 0
                });
            // FileID comes from the primary key, so ToDictionary cannot meet a duplicate key here.
            Dictionary<int, SmfDatasetInfo> byId = list.ToDictionary(x => x.FileID);
            foreach (SmfDatasetTypeInfo t in DatasetTypeRows())
            {
                SmfDatasetInfo ds;
                // Type rows whose dataset is not in the list are skipped.
                if (byId.TryGetValue(t.DatasetID, out ds))
                {
                    t.Parent = ds;
                    t.ShortName = ds.OriginShortName;
                    ds.TypeInfo.Add(t);
                    // The totals add up over the type rows; for example types 30 and 70 with 100
                    // and 50 records give RecordCount 150. Rows marked deleting still count.
                    ds.TotalBytes += t.Bytes;
                    ds.DiskBytes += t.BytesOnDisk;
                    ds.RecordCount += t.Count;
                }
            }
            return list;
        }

        /// <summary>
        /// Every record type with one row per dataset holding it.
        /// </summary>
        public IEnumerable<TypeStats> GetTypeStats()
        {
            // Origin file names keyed by dataset id are read once, so each type row finds its name
            // without another query.
            Dictionary<int, string> names = Query("SELECT [id], [origin_file] FROM [datasets];",
                r => new KeyValuePair<int, string>((int)r.GetInt64(0), r.IsDBNull(1) ? null : r.GetString(1))).ToDictionary(x => x.Key, x => x.Value);
            // Keying a SortedDictionary by record type returns the result in ascending type order.
            SortedDictionary<int, TypeStats> types = new SortedDictionary<int, TypeStats>();
            foreach (SmfDatasetTypeInfo t in DatasetTypeRows())
            {
                TypeStats ts;
                if (!types.TryGetValue(t.RecordType, out ts))
                {
                    ts = new TypeStats { RecordType = t.RecordType };
                    types.Add(t.RecordType, ts);
                }
                string origin;
                // A dataset id with no row leaves origin null, and that null is passed to
                // ShortNameOf.
                names.TryGetValue(t.DatasetID, out origin);
                t.ShortName = SmfDatasetInfo.ShortNameOf(origin);
                t.Parent = ts;
                ts.TypeFiles.Add(t);
            }
            return types.Values.ToList();
        }

        private List<SmfDatasetTypeInfo> DatasetTypeRows()
        {
            // Gives one row per dataset and type, summed over its subtypes; MAX(deleting) is 1
            // when any subtype of the type is marked. For example subtypes 1 and 5 with 10 and 4
            // records give one row with Count 14.
            return Query(@"SELECT [dataset], [smftype], SUM([records]), SUM([bytes]), SUM([disk_bytes]), MAX([deleting])
                FROM [files] GROUP BY [dataset], [smftype] ORDER BY [dataset], [smftype];",
                r => new SmfDatasetTypeInfo
                {
                    DatasetID = (int)r.GetInt64(0),
                    RecordType = r.GetInt32(1),
                    Count = r.GetInt64(2),
                    Bytes = r.GetInt64(3),
                    BytesOnDisk = r.GetInt64(4),
                    Deleting = r.GetInt64(5) != 0
                });
        }

        /// <summary>
        /// The IN list of the selected datasets; no selection means every dataset.
        /// </summary>
        private static string Selection(List<int> ids, List<SQLiteParameter> p)
        {
            // An empty list uses a subquery over all dataset ids, so the IN test always passes;
            // otherwise InList builds the text and receives p, the list the caller later passes to
            // the query.
            return ids.Count == 0 ? "SELECT [id] FROM [datasets]" : InList("id", ids, p);
        }

        /// <summary>
        /// The datasets among selectedIds (all when none is selected) that hold data in [s, e) and
        /// are not being deleted.
        /// </summary>
        public List<int> GetFileIDsForTime(DateTime s, DateTime e, List<int> selectedIds)
        {
            // The bounds go in as ticks to match the stored columns; p is made first and passed to
            // Selection, and the query then runs with everything p holds.
            List<SQLiteParameter> p = new List<SQLiteParameter> { P("@s", s.Ticks), P("@e", e.Ticks) };
            string ids = Selection(selectedIds, p);
            // Keeps datasets whose range meets [s, e), that is min_time < e and max_time >= s; for
            // example a dataset spanning 10 to 20 matches s 20, e 30 but not s 21, and datasets
            // with NULL times never match.
            return Query("SELECT [id] FROM [datasets] WHERE [id] IN (" + ids + @") AND [deleting] = 0
                AND [min_time] < @e AND [max_time] >= @s ORDER BY [id];", r => (int)r.GetInt64(0), p.ToArray());
        }

        /// <summary>
        /// Uncompressed bytes of the blocks of one type and subtype in the datasets that overlap
        /// [s, e).
        /// </summary>
        public long GetTotalBytesForSubType(DateTime s, DateTime e, List<int> ids, int type, int subtype)
        {
            List<SQLiteParameter> p = new List<SQLiteParameter> { P("@s", s.Ticks), P("@e", e.Ticks), P("@type", type), P("@subtype", subtype) };
            string list = Selection(ids, p);
            // datalength is summed over the overlapping blocks; the join leaves out files marked
            // deleting, even when their dataset is not marked.
            object o = Scalar(@"SELECT SUM(b.[datalength]) FROM [blocks] b INNER JOIN [files] f ON f.[id] = b.[file_id]
                WHERE b.[dataset] IN (" + list + @") AND b.[smftype] = @type AND b.[subtype] = @subtype
                AND f.[deleting] = 0 AND b.[datastart] < @e AND b.[dataend] >= @s;", p.ToArray());
            return o == null ? 0 : Convert.ToInt64(o);
        }

        /// <summary>
        /// The blocks of one file whose records may fall in [s, e), in file order.
        /// </summary>
        public List<BlockInfo> Blocks(long datasetId, DateTime s, DateTime e, int type, int subtype)
        {
            // Uses the same overlap test as GetFileIDsForTime, but on each block's own times, so
            // blocks wholly outside [s, e) are not returned.
            return Query(@"SELECT b.[id], b.[dataset], b.[file_id], b.[smftype], b.[subtype], b.[offset], b.[length], b.[datastart], b.[dataend], b.[datalength]
                FROM [blocks] b INNER JOIN [files] f ON f.[id] = b.[file_id]
                WHERE b.[dataset] = @ds AND b.[smftype] = @type AND b.[subtype] = @subtype AND f.[deleting] = 0
                AND b.[datastart] < @e AND b.[dataend] >= @s ORDER BY b.[offset];",
                r =>
                {
                    // Times are rebuilt from ticks through new DateTime, the reverse of what
                    // AddBlock stores.
                    BlockInfo b = new BlockInfo().setDatasetId(r.GetInt64(1)).setFileId(r.GetInt64(2)).setSmfType(r.GetInt32(3)).setSmfSubtype(r.GetInt32(4))
                        .setOffset(r.GetInt64(5)).setLength(r.GetInt32(6)).setBlockMinTime(new DateTime(r.GetInt64(7)))
                        .setBlockMaxTime(new DateTime(r.GetInt64(8))).setDataLength(r.GetInt32(9));
                    b.BlockId = r.GetInt64(0);
                    return b;
                },
                P("@ds", datasetId), P("@type", type), P("@subtype", subtype), P("@s", s.Ticks), P("@e", e.Ticks));
        }

        public List<int> TypeSubtypes(int type)
        {
            // DISTINCT merges each subtype across datasets, and files marked deleting are left
            // out.
            return Query("SELECT DISTINCT [subtype] FROM [files] WHERE [smftype] = @type AND [deleting] = 0 ORDER BY [subtype];",
                r => r.GetInt32(0), P("@type", type));
        }

        /// <summary>
        /// Every type and subtype held, as type (Key) and subtype (Value).
        /// </summary>
        public List<KeyValuePair<int, int>> TypesAndSubtypes()
        {
            return Query("SELECT DISTINCT [smftype], [subtype] FROM [files] WHERE [deleting] = 0 ORDER BY [smftype], [subtype];",
                r => new KeyValuePair<int, int>(r.GetInt32(0), r.GetInt32(1)));
        }

        public List<int> GetTypesForTime(DateTime s, DateTime e)
        {
            // Covers every dataset, with the same block overlap test as Blocks; DISTINCT returns
            // each type once.
            return Query(@"SELECT DISTINCT b.[smftype] FROM [blocks] b INNER JOIN [files] f ON f.[id] = b.[file_id]
                WHERE f.[deleting] = 0 AND b.[datastart] < @e AND b.[dataend] >= @s ORDER BY b.[smftype];",
                r => r.GetInt32(0), P("@s", s.Ticks), P("@e", e.Ticks));
        }

        public List<SmfTypeSubtype> GetTypeSubtypesForTime(DateTime s, DateTime e)
        {
            // Works like GetTypesForTime, with one SmfTypeSubtype for each distinct pair.
            return Query(@"SELECT DISTINCT b.[smftype], b.[subtype] FROM [blocks] b INNER JOIN [files] f ON f.[id] = b.[file_id]
                WHERE f.[deleting] = 0 AND b.[datastart] < @e AND b.[dataend] >= @s ORDER BY b.[smftype], b.[subtype];",
                r => new SmfTypeSubtype(r.GetInt32(0), r.GetInt32(1)), P("@s", s.Ticks), P("@e", e.Ticks));
        }

        /// <summary>
        /// The systems whose records are in the given datasets that overlap [s, e).
        /// </summary>
        public List<string> GetSystemsForTime(DateTime s, DateTime e, List<int> ids)
        {
            List<SQLiteParameter> p = new List<SQLiteParameter> { P("@s", s.Ticks), P("@e", e.Ticks) };
            string list = Selection(ids, p);
            // The time test uses the dataset's overall range, not its blocks, so every system of
            // an overlapping dataset is listed.
            return Query(@"SELECT DISTINCT y.[smfid] FROM [dataset_systems] y INNER JOIN [datasets] d ON d.[id] = y.[dataset]
                WHERE d.[id] IN (" + list + @") AND d.[deleting] = 0 AND d.[min_time] < @e AND d.[max_time] >= @s ORDER BY y.[smfid];",
                r => r.GetString(0), p.ToArray());
        }

        /// <summary>
        /// First record time over all datasets and, as End is exclusive, the time just past the last
        /// record; null when there is no data.
        /// </summary>
        public TimeInterval? RecordsRange()
        {
            // The WHERE removes NULL ranges, and an aggregate without GROUP BY always returns
            // exactly one row, so Single succeeds and an all-NULL row means there is no data. End
            // is the last tick plus one; for example max_time 500 gives End 501.
            return Query("SELECT MIN([min_time]), MAX([max_time]) FROM [datasets] WHERE [deleting] = 0 AND [min_time] IS NOT NULL;",
                r => r.IsDBNull(0) ? (TimeInterval?)null : new TimeInterval(new DateTime(r.GetInt64(0)), new DateTime(r.GetInt64(1) + 1))).Single();
        }

        public void Analyze()
        {
            // ANALYZE refreshes the statistics that SQLite's query planner uses to choose indexes.
            Execute("ANALYZE;");
        }
        #endregion

        #region retention and auto delete
        public List<DataRetention> RetentionList()
        {
            // NULL columns come back as null, so a rule can leave type, subtype or either age
            // unset.
            return Query("SELECT [smftype], [subtype], [data_age], [since_loaded] FROM [retention] ORDER BY [smftype], [subtype];",
                r => new DataRetention
                {
                    SmfType = (int?)GetNullableInt64(r, 0),
                    SubType = (int?)GetNullableInt64(r, 1),
                    DataAge = (int?)GetNullableInt64(r, 2),
                    SinceLoaded = (int?)GetNullableInt64(r, 3)
                });
        }

        /// <summary>
        /// Replaces all rules with the list.
        /// </summary>
        public void UpdateRetentionList(List<DataRetention> list)
        {
            // The delete and all the inserts share one transaction, which is rolled back on any
            // exception before it is rethrown; an empty list leaves no rules.
            EnterTransaction();
            try
            {
                Execute("DELETE FROM [retention];");
                foreach (DataRetention d in list)
                {
                    Execute("INSERT INTO [retention] ([smftype], [subtype], [data_age], [since_loaded]) VALUES (@type, @subtype, @age, @loaded);",
                        P("@type", d.SmfType), P("@subtype", d.SubType), P("@age", d.DataAge), P("@loaded", d.SinceLoaded));
                }
                ExitTransaction();
            }
            catch
            {
                RollbackTransaction();
                throw;
            }
        }

        public bool GetAutoDelete()
        {
            // Only the text "1" counts as on, so a missing setting reads as off.
            return GetSetting("autodelete") == "1";
        }

        public void SetAutoDelete(bool value)
        {
            SetSetting("autodelete", value ? "1" : "0");
        }

        /// <summary>
        /// The files of one type and subtype whose newest record is older than dataBefore, in
        /// datasets loaded before loadedBefore. Datasets still loading are left out.
        /// </summary>
        public IEnumerable<PhysicalFile> FilesToDeleteByTime(int type, int subtype, DateTime dataBefore, DateTime loadedBefore)
        {
            // MAX(dataend) over the file's blocks is its newest record time. A file without blocks
            // gives NULL, and NULL < @data is never true, so that file is left out. For example a
            // last dataend of 900 is picked for dataBefore 1000 but not for 900.
            return Query(@"SELECT f.[dataset], f.[smftype], f.[subtype] FROM [files] f INNER JOIN [datasets] d ON d.[id] = f.[dataset]
                WHERE f.[smftype] = @type AND f.[subtype] = @subtype AND d.[loading] = 0 AND d.[load_time] < @loaded
                AND (SELECT MAX(b.[dataend]) FROM [blocks] b WHERE b.[file_id] = f.[id]) < @data
                ORDER BY f.[dataset];",
                r => new PhysicalFile((int)r.GetInt64(0), r.GetInt32(1), r.GetInt32(2)),
                P("@type", type), P("@subtype", subtype), P("@data", dataBefore.Ticks), P("@loaded", loadedBefore.Ticks));
        }
        #endregion

        #region delete
        public void MarkForDeletion(int ds, int type, int subtype)
        {
            // Only sets the flag: the file and block rows stay until Delete, but every query that
            // filters on deleting stops returning them at once.
            Execute("UPDATE [files] SET [deleting] = 1 WHERE [dataset] = @ds AND [smftype] = @type AND [subtype] = @subtype;",
                P("@ds", ds), P("@type", type), P("@subtype", subtype));
        }

        public void MarkForDeletion(int ds, int type)
        {
            // Marks every subtype of the type in the dataset but not the dataset's own flag, so
            // dataset-level queries such as GetFileIDsForTime still return it.
            Execute("UPDATE [files] SET [deleting] = 1 WHERE [dataset] = @ds AND [smftype] = @type;", P("@ds", ds), P("@type", type));
        }

        public void MarkForDeletion(int ds)
        {
            // Marks the dataset row and each of its files, so both dataset-level and block-level
            // queries skip it.
            Execute("UPDATE [datasets] SET [deleting] = 1 WHERE [id] = @ds;", P("@ds", ds));
            Execute("UPDATE [files] SET [deleting] = 1 WHERE [dataset] = @ds;", P("@ds", ds));
        }

        /// <summary>
        /// Removes the file of one type and subtype and its blocks from the catalog.
        /// </summary>
        public void Delete(int ds, int type, int subtype)
        {
            // Blocks are removed before their file row; the dataset row and its systems stay even
            // when this removes its last file.
            Execute("DELETE FROM [blocks] WHERE [dataset] = @ds AND [smftype] = @type AND [subtype] = @subtype;",
                P("@ds", ds), P("@type", type), P("@subtype", subtype));
            Execute("DELETE FROM [files] WHERE [dataset] = @ds AND [smftype] = @type AND [subtype] = @subtype;",
                P("@ds", ds), P("@type", type), P("@subtype", subtype));
        }

        /// <summary>
        /// Removes a dataset with everything the catalog holds for it.
        /// </summary>
        public void Delete(int ds)
        {
            // Child rows are removed before the dataset row; retention rules and settings do not
            // belong to a dataset and stay.
            Execute("DELETE FROM [blocks] WHERE [dataset] = @ds;", P("@ds", ds));
            Execute("DELETE FROM [files] WHERE [dataset] = @ds;", P("@ds", ds));
            Execute("DELETE FROM [dataset_systems] WHERE [dataset] = @ds;", P("@ds", ds));
            Execute("DELETE FROM [datasets] WHERE [id] = @ds;", P("@ds", ds));
        }

        public List<int> DatasetTypes(int ds)
        {
            // Includes files marked deleting; DISTINCT is needed because a type can have several
            // subtypes.
            return Query("SELECT DISTINCT [smftype] FROM [files] WHERE [dataset] = @ds ORDER BY [smftype];", r => r.GetInt32(0), P("@ds", ds));
        }

        public List<int> DatasetTypeSubtypes(int ds, int type)
        {
            // The UNIQUE key on dataset, type and subtype returns each subtype once without
            // DISTINCT; files marked deleting are included.
            return Query("SELECT [subtype] FROM [files] WHERE [dataset] = @ds AND [smftype] = @type ORDER BY [subtype];",
                r => r.GetInt32(0), P("@ds", ds), P("@type", type));
        }

        /// <summary>
        /// Every type (Key) and subtype (Value) of a dataset.
        /// </summary>
        public List<KeyValuePair<int, int>> DatasetTypeSubtypes(int ds)
        {
            return Query("SELECT [smftype], [subtype] FROM [files] WHERE [dataset] = @ds ORDER BY [smftype], [subtype];",
                r => new KeyValuePair<int, int>(r.GetInt32(0), r.GetInt32(1)), P("@ds", ds));
        }
        #endregion
    }
}
