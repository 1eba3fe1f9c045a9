/*
 * Adds record reading, retention-based auto delete and dataset deletion to the base repository,
 * keeping the database, the per-dataset directories on disk and the in-memory Files, Types and
 * selection in step. Reading builds one reader per selected dataset and subtype of a type, then
 * streams their records lazily over one cache connection. Deletion first marks rows in one
 * database transaction, then removes data files and rows in a second, and only then updates the
 * in-memory lists. Each delete path checks the dataset's load lock file first, so a dataset whose
 * loader still holds that file open is refused or skipped.
 */
#define SINGLE_THREADED
using SMF;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Catalog;
using SMFFunctionsX;
using DataCache;
using DataRepository;


namespace RepositoryX
{
    public class RepositoryX : Repository
    {
        // lock file is used to indicate that the dataset is loading.
        private const string LoadLockFileName = @"load.lck";


        /// <summary>
        /// Both constructors only pass their arguments to the base repository.
        /// </summary>
        public RepositoryX(string Directory, Filter Filter) : base(Directory, Filter) { }
        public RepositoryX(Repository repos) : base(repos) { }     







        /// <summary>
        /// Lazy iterator: the connection opens only when enumeration starts and stays open until
        /// enumeration ends or is disposed. Without a worker, a worker made here opens the
        /// connection and the enumeration cannot be stopped early.
        /// </summary>
        public IEnumerable<SMFRecord> SMFRecordsFromSelectedFiles(DateTime Start, DateTime End, int type, int subtype,
                                                                        DataCacheBackgroundWorker worker, Progress progress)
        {
            // Declared outside the loops because the reader loop condition assigns it.
            SMFRecord record;

            // The cache connection comes from the caller's worker when one is given, and is
            // disposed together with the reader enumerator when iteration ends.
            using (var cacheConnection = (worker ?? new DataCacheBackgroundWorker()).NewDatabaseConnection())
            using (var nextRecords = this.GetSelectedRecordReaders(Start, End, type, progress, cacheConnection).GetEnumerator())
            {
                // Starts at 0 so the loop runs at least once; -1 ends the loop after the last
                // reader.
                int hasnext = 0; // none = -1;  more = 1

                while (hasnext != -1)
                {
                    // Each pass moves to the next reader built for a selected dataset and subtype.
                    hasnext = nextRecords.MoveNext() ? 1 : 0;

                    if (hasnext == 0)
                    {

                        // No reader is left, so the loop ends without reading.
                        hasnext = -1;
                    }

                    if (hasnext != -1)
                    {

                        // Each reader is read to its end and then closed.
                        using (var reader = nextRecords.Current)
                        while ((record = reader.Read()) != null)
                        {
                        // A stop request ends the enumeration early. The using blocks still
                        // dispose the reader, the enumerator and the cache connection.
                        if (worker != null && worker.CheckStopped()) yield break;

                        // Readers are built per subtype of the type, so records are filtered again
                        // here to the requested subtype (0 for records without subtypes, as the
                        // file writer stores them).
                        if (record.RecordType == type && (record.HasSubtypes ? record.SubType.Value : 0) == subtype)
                        {
                            // Records are yielded one by one, so the next reader is opened only
                            // when the caller asks for more.
                            yield return record;
                        }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Passes straight to the database for the type and subtype pairs within the time range.
        /// </summary>
        public List<SmfTypeSubtype> GetTypeSubtypesForTime(DateTime Start, DateTime End)
        {
            return db.GetTypeSubtypesForTime(Start, End);
        }






        #region Auto Delete


        /// <summary>
        /// Everything reported as due by the retention rules is deleted, except datasets that are
        /// still loading.
        /// </summary>
        public void RunAutoDelete()
        {
            Delete(this.FilesDueForDeletion().Select(x => x.PhysicalFile).ToList());
        }


        /// <summary>
        /// Works in two transactions: all files are marked first, then each file is deleted with
        /// CheckEmpty set, so a dataset left without types is also deleted as a whole.
        /// </summary>
        public void Delete(List<PhysicalFile> toDo)
        {
            // Locked datasets are dropped silently here, whereas the other delete paths throw for
            // them.
            var deletable = toDo.Where(file => CanDeleteDataset(file.Dataset)).ToList();

            db.EnterTransaction();

            foreach (var file in deletable)
            {
                db.MarkForDeletion(file.Dataset, file.SmfType, file.SubType);
            }

            db.ExitTransaction();

            db.EnterTransaction();

            foreach (var file in deletable)
            {
                // Goes through the public single-file delete, which checks the lock again, removes
                // the data file and its row.
                Delete(file.Dataset, file.SmfType, file.SubType, true);
            }

            db.ExitTransaction();

            // Files and Types are read again, and datasets deleted as a whole leave the selection.
            Update();
            // Update has rebuilt Files, so any dataset no longer listed was deleted as a whole and
            // must leave the selection too.
            foreach (var file in deletable.Where(file => !Files.Any(x => x.FileID == file.Dataset)))
            {
                selected.Remove(file.Dataset);
            }

        }


        /// <summary>
        /// For each stored type and subtype, finds the retention period in days for data age and
        /// for time since loading, then asks the database for the files past these limits and adds
        /// dataset details for display.
        /// </summary>
        public List<DeleteDataItem> FilesDueForDeletion()
        {
            var toDelete = new List<PhysicalFile>();
            var now = DateTime.Now;

            // Ordered by type, then subtype, so the returned list follows that order.
            var types = from x in db.TypesAndSubtypes()
                        orderby x.Key, x.Value
                        select x;

            var retention = db.RetentionList();

            foreach (var entry in types)
            {
                int? age = null;
                int? loaded = null;

                // The exact type and subtype rule is tried first; -1 in a rule means any.
                var e = retention.Where(x => x.SmfType == entry.Key && x.SubType == entry.Value).FirstOrDefault();

                if (e != null)
                {
                    age = e.DataAge;
                    loaded = e.SinceLoaded;
                }

                // Each of the two limits falls back on its own. For example, an exact rule with
                // DataAge 30 and no SinceLoaded, plus a type-wide rule with SinceLoaded 7, gives
                // age 30 and loaded 7.
                if (age == null || loaded == null)
                {
                    e = retention.Where(x => x.SmfType == entry.Key && x.SubType == -1).FirstOrDefault();

                    if (e != null)
                    {
                        if (age == null && e.DataAge != null)
                        {
                            age = e.DataAge;
                        }

                        if (loaded == null && e.SinceLoaded != null)
                        {
                            loaded = e.SinceLoaded;
                        }
                    }
                }

                // type any, subtype any
                if (age == null || loaded == null)
                {
                    e = retention.Where(x => x.SmfType == -1 && x.SubType == -1).FirstOrDefault();

                    if (e != null)
                    {
                        if (age == null)
                        {
                            if (e.DataAge != null)
                            {
                                age = e.DataAge;
                            }
                        }
                        if (loaded == null)
                        {
                            if (e.SinceLoaded != null)
                            {
                                loaded = e.SinceLoaded;
                            }
                        }
                    }
                }

                // With age 30 the cutoff is now minus 30 days. Without any age rule
                // DateTime.MinValue is passed, and without any load rule the current time is
                // passed.
                DateTime agePeriod = age != null ? now.AddDays(-1 * age.Value) : DateTime.MinValue;
                DateTime loadPeriod = loaded != null ? now.AddDays(-1 * loaded.Value) : now;

                toDelete.AddRange(db.FilesToDeleteByTime(entry.Key, entry.Value, agePeriod, loadPeriod));
            }


            // ToDictionary throws on a duplicate FileID, and the lookups below throw if a due
            // file's dataset is not in Files.
            Dictionary<int, SmfDatasetInfo> fileinfo = Files.ToDictionary(x => x.FileID);

            var displayForm = (from x in toDelete
                               select new DeleteDataItem(x)
                               {
                                   DataFrom = fileinfo[x.Dataset].MinTime,
                                   DataTo = fileinfo[x.Dataset].MaxTime,
                                   Filename = fileinfo[x.Dataset].OriginFile,
                                   Loaded = fileinfo[x.Dataset].LoadTime
                               }).ToList();

            return displayForm;
        }






        #endregion



        #region delete whole file

        /// <summary>
        /// Removes whole record types from datasets. Every dataset involved is checked for a load
        /// lock first, so a locked one stops the call before anything is marked.
        /// </summary>
        public void Delete(List<SmfDatasetTypeInfo> DatasetSmfTypes)
        {
            foreach (var id in DatasetSmfTypes.Select(x => x.DatasetID).Distinct())
            {
                this.EnsureCanDeleteDataset(id);
            }

            db.EnterTransaction();
            try
            {
                foreach (var d in DatasetSmfTypes)
                {
                    // Marks the type as a whole; the subtypes are deleted one by one in the next
                    // transaction.
                    db.MarkForDeletion(d.DatasetID, d.RecordType);
                }
            }
            finally
            {
                db.ExitTransaction();
            }

            TypeStats t;
            List<SmfDatasetInfo> tofullydelete = new List<SmfDatasetInfo>();
            db.EnterTransaction();
            try
            {
                foreach (var datasetSmfType in DatasetSmfTypes)
                {
                    // First throws if the dataset is not in Files.
                    var entry = Files.Where(x => x.FileID == datasetSmfType.DatasetID).First();

                    // delete each subtype for this type
                    foreach (var subtype in db.DatasetTypeSubtypes(datasetSmfType.DatasetID, datasetSmfType.RecordType))
                    {
                        // CheckEmpty is false because emptiness is judged below from the in-memory
                        // TypeInfo, and whole datasets are deleted after this transaction closes.
                        Delete(entry.FileID, datasetSmfType.RecordType, subtype, false);
                    }

                    // Updates the in-memory type statistics so the deleted dataset no longer
                    // counts for this type.
                    t = Types.Where(x => x.RecordType == datasetSmfType.RecordType).First();

                    t.Remove(t.TypeFiles.Where(x => x.DatasetID == datasetSmfType.DatasetID).First());

                    // A type with no datasets left is dropped from Types.
                    if (t.FileCount == 0)
                    {
                        Types.Remove(t);
                    }

                    entry.Remove(entry.TypeInfo.Where(x => x.RecordType == datasetSmfType.RecordType).First());

                    // A dataset with no types left is collected for deletion as a whole.
                    if (entry.TypeInfo.Count == 0)
                    {
                        tofullydelete.Add(entry);
                    }
                }
            }
            finally
            {
                db.ExitTransaction();
            }

            // Runs outside the transaction above, because that delete opens its own transactions.
            if (tofullydelete.Count > 0)
                Delete(tofullydelete);
        }


        /// <summary>
        /// Deletes one type and subtype of a dataset: lock check, mark, delete the data file on
        /// disk, then the database row. With CheckEmpty set, a dataset left with no types in the
        /// database is deleted as a whole.
        /// </summary>
        public void Delete(int DatasetId, int SmfType, int Subtype, bool CheckEmpty)
        {
            this.EnsureCanDeleteDataset(DatasetId);
            db.MarkForDeletion(DatasetId, SmfType, Subtype);
            this.DeleteDataFile(DatasetId, SmfType, Subtype);
            db.Delete(DatasetId, SmfType, Subtype);
            if (CheckEmpty && db.DatasetTypes(DatasetId).Count == 0)
            {
                this.Delete(DatasetId);
            }
        }

        /// <summary>
        /// Deletes whole datasets: every dataset is checked for a lock before any is marked, then
        /// the data is deleted in one transaction, then Types, the selection and Files are updated.
        /// </summary>
        public void Delete(List<SmfDatasetInfo> SmfDatasets)
        {
            foreach (var entry in SmfDatasets)
            {
                this.EnsureCanDeleteDataset(entry.FileID);
            }

            MarkDatasetsForDeletion(SmfDatasets);

            db.EnterTransaction();
            try
            {
                foreach (var entry in SmfDatasets)
                {
                    this.Delete(entry.FileID);
                }
            }
            finally
            {
                db.ExitTransaction();
            }
            
            foreach (var entry in SmfDatasets)
            {
                TypeStats t;

                foreach (var smftype in entry.TypeInfo)
                {
                    t = Types.Where(x => x.RecordType == smftype.RecordType).First();

                    t.Remove(t.TypeFiles.Where(x => x.DatasetID == entry.FileID).First());

                    if (t.FileCount == 0)
                    {
                        Types.Remove(t);
                    }
                }

                // UnSelect runs only for selected datasets; others are just removed from Files.
                if (selected.ContainsKey(entry.FileID))
                {
                    base.UnSelect(entry);
                }

                Files.Remove(entry);
            }
        }


        /// <summary>
        /// Deletes each type and subtype stored for the dataset, then its directory, then its
        /// database row, in that order so the directory is already empty of data files.
        /// </summary>
        private void Delete(int entry)
        {
            this.EnsureCanDeleteDataset(entry);
            foreach (KeyValuePair<int, int> t in db.DatasetTypeSubtypes(entry))
            {
                this.Delete(entry, t.Key, t.Value, false);
            }

            this.DeleteDirectory(entry);

            db.Delete(entry);
        }








        /// <summary>
        /// Sets the Deleting flag in memory as well as the mark in the database.
        /// </summary>
        private void MarkDatasetsForDeletion(List<SmfDatasetInfo> SmfDatasets)
        {
            db.EnterTransaction();
            try
            {
                foreach (var entry in SmfDatasets)
                {
                    db.MarkForDeletion(entry.FileID);
                    entry.Deleting = true;
                }
            }
            finally
            {
                db.ExitTransaction();
            }
        }





        // Delete the info file and the lock file of a dataset
        // and then its subdirectory if it is empty
        private void DeleteDirectory(int fileid)
        {
            var dir = new DirectoryInfo(Path.Combine(base.DataDirectory, fileid.ToString()));

            // A dataset without a directory has nothing to remove on disk.
            if (!dir.Exists)
            {
                return;
            }

            try
            {
                var finfo = base.InfoFile(fileid);

                if (finfo.Exists)
                {
                    finfo.Delete();
                }

                string lockfile = Path.Combine(dir.FullName, LoadLockFileName);

                // remove the lock file if it's left behind ( it should have been removed so this must be an error )
                // if you try and delete a dir it'll complain so remove first.
                if (File.Exists(lockfile))
                {
                    File.Delete(lockfile);
                }

                // if there are extra files in the directory, don't try to delete it.
                // we know odd files shouldn't be there, so this can't be recursive
                // i don't want to create a filesystemtools dependency yet
                // only matters when a whole dataset is deleted
                if (dir.GetFileSystemInfos().Length == 0)
                {
                    // Non-recursive, so a directory holding any other file is kept.
                    dir.Delete(false);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as an IOException naming the folder, with the original
                // as its inner exception.
                throw new IOException("Error deleting folder: " + dir.FullName + " : " + Environment.NewLine + ex.Message, ex);
            }
        }


        // delete the file for a specific dataset type
        public void DeleteDataFile(int DatasetId, int SmfType, int Subtype)
        {
            this.EnsureCanDeleteDataset(DatasetId);
            // The path is the data directory, then the dataset ID as a folder, then the data file
            // name derived from type and subtype.
            DirectoryInfo dir = new DirectoryInfo(DataDirectory + Path.DirectorySeparatorChar + DatasetId.ToString());
            string Filename = dir.FullName + Path.DirectorySeparatorChar + DataRepository.Repository.DataFileName(SmfType, Subtype);

            try
            {
                // A data file that does not exist is not treated as an error.
                if (File.Exists(Filename))
                {
                    File.Delete(Filename);
                }
            }
            catch (Exception ex)
            {
                throw new IOException("Error deleting file: " + Filename + " : " + ex.Message, ex);
            }
        }





        #endregion





        #region read records





        /// <summary>
        /// Builds the readers eagerly: one FileReader per selected dataset with data in the time
        /// range, shared by one SMFRecordReader for each of its subtypes of the type.
        /// </summary>
        public List<SMFRecordReader> GetSelectedRecordReaders(DateTime Start, DateTime End, int type, Progress progress, SQLiteConnection cacheConnection)
        {
            List<SMFRecordReader> readers = new List<SMFRecordReader>();

            // Looping over the data sets, increments DatasetID to the next dataset with pertinent data.
            foreach (var DatasetID in db.GetFileIDsForTime(Start, End, new List<int>(selected.Keys)))
            {
                // get the directory containing this dataset
                DirectoryInfo dir = new DirectoryInfo(Path.Combine(DataDirectory, DatasetID.ToString()));

                // Subtype readers of one dataset share this FileReader and its directory.
                FileReader fileReader = new FileReader(this, DatasetID, dir);

                foreach (var subtype in db.DatasetTypeSubtypes(DatasetID, type))
                {
                    readers.Add(new SMFRecordReader(this, fileReader, Start, End, type, subtype, null, progress, cacheConnection));

                }
            }

            return readers;
        }




        #endregion



        #region locked files




        /// <summary>
        /// Returns true when there is no lock file or when it can be opened exclusively; a lock
        /// file that can be opened that way is left over from a finished load and is removed.
        /// </summary>
        public bool CanDeleteDataset(int datasetId)
        {
            string lockfile = Path.Combine(base.DataDirectory, datasetId.ToString(), LoadLockFileName);

            // no file, no lock
            if (!File.Exists(lockfile)) return true;

            try
            {
                // FileShare.None fails while another handle holds the file, which is how a running
                // load is detected.
                using (new FileStream(lockfile, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {

                }

                // remove the unneeded lock file
                File.Delete(lockfile);

                return true;
            }
            catch (IOException)
            {
                // Both exceptions mean the file is held or not accessible, so the dataset counts
                // as loading.
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns the lock check into an IOException that names the dataset, so callers stop before
        /// deleting anything.
        /// </summary>
        private void EnsureCanDeleteDataset(int datasetId)
        {
            if (!this.CanDeleteDataset(datasetId))
            {
                throw new IOException("Dataset " + datasetId + " is loading and cannot be deleted.");
            }
        }

        #endregion

    }
}
