/*
 * Wraps a catalog database that sits in a data directory, together with a selection of loaded
 * files keyed by file ID, and answers time-range queries about SMF data. Most queries pass the
 * selected IDs to the catalog, so they cover only the selected files. Byte totals from the catalog
 * size the Progress objects. The reading methods walk the file IDs the catalog returns for the
 * range, open each file's subdirectory named by its ID, and gather typed sections or merged SMF
 * type 30 job information. The file list and type statistics are cached until Update is called. A
 * FileWriter for a new load gets its directory from the same ID-based layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data.Common;
using System.Xml.Serialization;
using System.IO;
using SMF;
using SMFFunctionsX;
using UtilsX;
using TimeInterval = SMFFunctionsX.TimeInterval;
using JobIdentifier = SMF.JobIdentifier;
using Catalog;
using NodaTime;
using com.lornelor.smf;
using com.lornelor;


namespace DataRepository
{
    public class Repository
    {
        /// <summary>
        /// Catalog access; the copy constructor clones it, so each Repository holds its own
        /// CatalogDB instance.
        /// </summary>
        protected CatalogDB db;
        static string lastmaint;
        string directory;
        /// <summary>
        /// Selected files keyed by FileID; the keys are what most catalog queries use to limit
        /// results to the selection.
        /// </summary>
        protected Dictionary<int, SmfDatasetInfo> selected;
        /// <summary>
        /// Cached logical file list, null until Files or Update first loads it.
        /// </summary>
        SortableList<SmfDatasetInfo> files;
        /// <summary>
        /// Cached type statistics, null until Types or Update first loads it.
        /// </summary>
        SortableList<TypeStats> types;
        /// <summary>
        /// Predicate consulted only through RFilter.
        /// </summary>
        Filter filter;


        /// <summary>
        /// Shares the directory and filter, clones the catalog and copies the selection dictionary,
        /// so selecting or unselecting on the copy leaves the source unchanged; the file and type
        /// caches start null and reload on first use.
        /// </summary>
        public Repository(Repository repos)
        {
            directory = repos.directory;
            filter = repos.filter;
            db = repos.db.Clone();
            selected = new Dictionary<int, SmfDatasetInfo>(repos.selected);
        }

        public Repository(string Directory, Filter Filter)
        {
            directory = Directory;
            filter = Filter;
            // The catalog lives at directory/easysmf.smfcat, and Init runs before any query.
            db = new CatalogDB(System.IO.Path.Combine(directory, Repository.CatalogName));
            db.Init();
            selected = new Dictionary<int, SmfDatasetInfo>();
        }

        static public string CatalogName
        {
            get {
                return "easysmf.smfcat";
            }
        }

        public string Filename
        {
            get
            {
                return db.Filename;
            }
        }

        /// <summary>
        /// Builds a zero-padded numeric name from type and subtype; the width grows when either
        /// value needs more than three digits.
        /// </summary>
        public static string DataFileName(int type, int subtype)
        {
            string filemask;
            int filenumber;
            if (type < 256)
            {
                if (subtype < 256)
                {
                    // For example, type 30 and subtype 4 give 30*1000+4 = 30004, formatted as
                    // "030004".
                    filenumber = type * 1000 + subtype;
                    filemask = @"000" + "000";
                }
                else
                {
                    // For example, type 30 and subtype 300 give 30*100000+300 = 3000300, formatted
                    // as "03000300".
                    filenumber = type * 100000 + subtype;
                    filemask = @"000" + "00000";
                }
            }
            else
            {
                // For example, type 300 and subtype 1 give 30000001, formatted as "0030000001".
                filenumber = type * 100000 + subtype;
                filemask = @"00000" + "00000";
            }
            return filenumber.ToString(filemask);
        }

        public Repository Clone()
        {
            return new Repository(this);
        }

        /// <summary>
        /// Reloads both caches from the catalog; without this call Files and Types keep returning
        /// the lists first loaded.
        /// </summary>
        public void Update()
        {
            files = new SortableList<SmfDatasetInfo>(db.GetLogicalFilesInfo());
            types = new SortableList<TypeStats>(db.GetTypeStats());
        }

        /// <summary>
        /// Sums the catalog's byte counts over every subtype the catalog knows for this type,
        /// within the range and limited to selected files; it gives 0 if the type has no subtypes.
        /// </summary>
        public long GetTotalBytes(DateTime Start, DateTime End, int type)
        {
            long size = 0;
            foreach (var subtype in db.TypeSubtypes(type))
            {
                size = size + db.GetTotalBytesForSubType(Start, End, selected.Keys.ToList<int>(), type, subtype);
            }
            return size;
        }

        public long SMFSectionData(DateTime Start, DateTime End, int type, int subtype)
        {
            return db.GetTotalBytesForSubType(Start, End, selected.Keys.ToList<int>(), type, subtype);
        }

        /// <summary>
        /// Resolves the record class and its section reader once, then asks a FileReader for each
        /// file in the range to return sections of type T, appending them in file order.
        /// </summary>
        public List<T> GetSMFSections<T>(DateTime Start, DateTime End, int type, int subtype,
            SelectRecord RecordSelector, SelectSection SectionSelector,
            System.ComponentModel.BackgroundWorker worker, Progress progress,
            SQLiteConnection cacheConnection)
        {
            // When the caller gives no progress, the total is the byte count for this one type and
            // subtype, so the percentages refer to that amount.
            if (progress == null)
            {
                progress = new Progress(db.GetTotalBytesForSubType(Start, End, selected.Keys.ToList<int>(), type, subtype));
            }
            if (worker != null)
            {
                worker.ReportProgress(progress.Percent);
            }
            List<T> sections = new List<T>();
            // get the object type
            Type recordObjectType = GetRecordObjectType(type);
            // and the section reader method info
            System.Reflection.MethodInfo sectionReader = GetSectionReaderMethod(recordObjectType, typeof(T));
            // Only file IDs in the selection that overlap the range are visited.
            foreach (var fileid in db.GetFileIDsForTime(Start, End, selected.Keys.ToList<int>()))
            {
                try
                {
                    // Each file's data sits in a subdirectory named by its file ID under the
                    // repository directory.
                    DirectoryInfo indir = new DirectoryInfo(System.IO.Path.Combine(directory, fileid.ToString()));
                    FileReader file = new FileReader(this, fileid, indir);
                    sections.AddRange(file.GetSMFSections<T>(Start, End, type, subtype, recordObjectType, sectionReader, RecordSelector, SectionSelector, worker, progress, cacheConnection));
                }
                catch (FileNotFoundException e)
                {
                    // A missing file is reported and skipped so the other files still contribute;
                    // other exceptions propagate to the caller.
                    com.lornelor.smf.SmfRecord.Message(this, e.Message);
                }
            }
            if (worker != null)
            {
                worker.ReportProgress(progress.Percent);
            }
            return sections;
        }

        /// <summary>
        /// Byte total for record type 30 over the given subtypes, used as the progress total for
        /// the job queries; an empty array gives 0.
        /// </summary>
        public long SMF30JobInfoData(DateTime Start, DateTime End, int[] subtypes)
        {
            long size = 0;
            for (int i = 0; i < subtypes.Length; i++)
            {
                int subtype = subtypes[i];
                size = size + db.GetTotalBytesForSubType(Start, End, selected.Keys.ToList<int>(), 30, subtype);
            }
            return size;
        }

        /// <summary>
        /// Merges type 30 records from all files and subtypes into one SMF30JobInfo per
        /// JobUniqueID, so records for one job that sit in different files end up in the same
        /// object. It returns null, not a partial list, if cancellation is seen before a record is
        /// read, while reading or during object selection.
        /// </summary>
        public List<SMF30JobInfo> GetSMF30JobInfo(DateTime Start, DateTime End, int[] subtypes,
            SelectRecord RecordSelector, SelectObject ObjectSelector, SMF30SectionType Sections, SelectSection SectionSelector,
            System.ComponentModel.BackgroundWorker worker, Progress progress,
            SQLiteConnection cacheConnection)
        {
            // Reused across records as the TryGetValue out target and holds the job that receives
            // the current record.
            SMF30JobInfo job = null;
            // dictionary of all jobs
            Dictionary<JobIdentifier, SMF30JobInfo> jobdictionary = new Dictionary<JobIdentifier, SMF30JobInfo>();
            if (progress == null)
            {
                progress = new Progress(SMF30JobInfoData(Start, End, subtypes));
            }
            // Reports the starting percentage, which is non-zero when a caller passes in a
            // Progress that is already advanced.
            int currentpercent = progress.Percent;
            if (worker != null) { worker.ReportProgress(currentpercent); }
            // get files to search
            foreach (var fileid in db.GetFileIDsForTime(Start, End, selected.Keys.ToList<int>()))
            {
                try
                {
                    DirectoryInfo indir = new DirectoryInfo(System.IO.Path.Combine(directory, fileid.ToString()));
                    FileReader file = new FileReader(this, fileid, indir);
                    // process records of required subtype in this file
                    foreach (var subtype in subtypes)
                    {
                        try
                        {
                            // create a record reader
                            int type = 30;
                            // One reader per file and subtype; it is built before the cancel
                            // check, so it is closed before returning null.
                            OldRecordReader record = new OldRecordReader(this, file, Start, End, type, subtype, worker, progress, cacheConnection);
                            // check if userstate has requested cancel
                            if (worker != null && worker.CancellationPending)
                            {
                                record.Close();
                                return null;
                            }
                            // loop through records of this type, build a SMF30JobInfo object for each job
                            SMFRecord r;
                            // Read returns null at the end of the matching records, which ends the
                            // loop.
                            while (true)
                            {
                                r = record.Read();
                                if (r == null)
                                {
                                    break;
                                }
                                // check if userstate has requested cancel
                                if (worker != null && worker.CancellationPending)
                                {
                                    record.Close();
                                    return null;
                                }
                                // treat as SMF30
                                SMF30Record rec30 = new SMF30Record(r.Data);
                                // if required apply the record selection
                                if (RecordSelector == null || RecordSelector(rec30))
                                {
                                    // get or create a JobInfo object
                                    if (!jobdictionary.TryGetValue(rec30.JobUniqueID, out job))
                                    {
                                        // The first record seen for a job supplies its
                                        // identification section; later records only add
                                        // information.
                                        job = new SMF30JobInfo(rec30.JobUniqueID, rec30.IdentificationSection);
                                        jobdictionary.Add(rec30.JobUniqueID, job);
                                    }

                                    // update the job object with the information from the record
                                    job.AddRecordInformation(rec30, SectionSelector, Sections);
                                }
                            }
                            // Reached only after a normal end of the records; the cancel paths
                            // close the reader themselves.
                            record.Close();

                        }
                        catch (FileNotFoundException e)
                        {
                            // A missing file for one subtype skips only that subtype, and the loop
                            // goes on with the next.
                            com.lornelor.smf.SmfRecord.Message(this, e.Message);
                        }
                    }
                }
                catch (FileNotFoundException e)
                {
                    // Catches a missing file raised while setting up the FileReader, so the whole
                    // file is skipped.
                    com.lornelor.smf.SmfRecord.Message(this, e.Message);
                }
            }

            // apply the object selection, and create a list of the output objects
            List<SMF30JobInfo> outputjobs;
            // The object selector runs only after every record is merged, so it judges complete
            // jobs, not single records.
            if (ObjectSelector == null)
            {
                // no ObjectSelector, export all jobs
                outputjobs = new List<SMF30JobInfo>(jobdictionary.Values);
            }
            else
            {
                // apply the selector
                outputjobs = new List<SMF30JobInfo>(jobdictionary.Count);
                foreach (var j in jobdictionary.Values)
                {
                    if (worker != null && worker.CancellationPending)
                    {
                        // Cancelling during selection also discards the jobs selected so far.
                        return null;
                    }
                    if (ObjectSelector(j))
                    {
                        outputjobs.Add(j);
                    }
                }
                // Capacity was sized for every job, so the unused slots are released after
                // filtering.
                outputjobs.TrimExcess();
            }
            if (worker != null)
            {
                worker.ReportProgress(progress.Percent);
            }
            return outputjobs;
        }

        /// <summary>
        /// Flattens the steps of the selected jobs, in job order; the object selector filters whole
        /// jobs, not steps. A cancelled job query yields an empty list here instead of null.
        /// </summary>
        public List<SMF30JobStepInfo> GetSMF30JobStepInfo(DateTime Start, DateTime End, int[] subtypes,
                    SelectRecord RecordSelector, SelectObject ObjectSelector, SMF30SectionType Sections,
                    SelectSection SectionSelector, System.ComponentModel.BackgroundWorker worker, Progress progress,
                    SQLiteConnection cacheConnection)
        {
            List<SMF30JobInfo> jobs = GetSMF30JobInfo(Start, End, subtypes, RecordSelector, ObjectSelector, Sections, SectionSelector, worker, progress, cacheConnection);
            List<SMF30JobStepInfo> steps = new List<SMF30JobStepInfo>();
            if(jobs != null)
            {
                foreach(SMF30JobInfo job in jobs)
                {
                    steps.AddRange(job.Steps);
                }
            }
            return steps;
        }

        public List<BlockInfo> Blocks(long FileID, DateTime Start, DateTime End, int Type, int Subtype)
        {
            return db.Blocks(FileID, Start, End, Type, Subtype);
        }

        #region Property Getters/Setters
        public string DataDirectory
        {
            get { return directory; }
        }

        /// <summary>
        /// Loaded once on first access; it can be out of date until Update is called.
        /// </summary>
        public SortableList<SmfDatasetInfo> Files
        {
            get
            {
                if (files == null)
                {
                    files = new SortableList<SmfDatasetInfo>(db.GetLogicalFilesInfo());
                }
                return files;
            }
        }

        /// <summary>
        /// Builds a new list from the current selection on each call.
        /// </summary>
        public SortableList<SmfDatasetInfo> Selected
        {
            get
            {
                return new SortableList<SmfDatasetInfo>(selected.Values);
            }
        }

        /// <summary>
        /// Loaded once from the catalog's type statistics; the selection isn't passed to that
        /// query.
        /// </summary>
        public SortableList<TypeStats> Types
        {
            get
            {
                // get types and sizes for the selected systems
                if (types == null)
                {
                    types = new SortableList<TypeStats>(db.GetTypeStats());
                }
                return types;
            }
        }
        #endregion
        #region ListsFromDB

        /// <summary>
        /// Limited to the selected files, unlike GetTypesForTime, which queries all files.
        /// </summary>
        public List<string> GetSystemsForTime(DateTime Start, DateTime End)
        {
            return db.GetSystemsForTime(Start, End, selected.Keys.ToList<int>());
        }

        public List<int> GetTypesForTime(DateTime Start, DateTime End)
        {
            return db.GetTypesForTime(Start, End);
        }

        public List<int> GetSubtypesForType(int type)
        {
            return db.TypeSubtypes(type);
        }

        public List<KeyValuePair<int, int>> GetTypesAndSubtypes()
        {
            return db.TypesAndSubtypes();
        }



        public List<DataRetention> RetentionList()
        {
            return db.RetentionList();
        }


        public void UpdateRetentionList(List<DataRetention> list)
        {
            db.UpdateRetentionList(list);
        }

        public bool GetAutoDelete()
        {
            return db.GetAutoDelete();
        }


        public void SetAutoDelete(bool value)
        {
            db.SetAutoDelete(value);
        }

        /// <summary>
        /// The catalog's range is cast to a nullable interval.
        /// </summary>
        public TimeInterval? GetRecordTimeRange()
        {
            return (TimeInterval?)db.RecordsRange();
        }
        #endregion

        #region public selection methods
        /// <summary>
        /// Membership is checked by FileID only.
        /// </summary>
        public bool IsSelected(SmfDatasetInfo File)
        {
            return selected.ContainsKey(File.FileID);
        }

        public bool RFilter(int dint)
        {
            return filter(dint);
        }

        public void Analyze()
        {
            db.Analyze();
        }

        /// <summary>
        /// Files being deleted are ignored; selecting a file that is already selected throws,
        /// because Dictionary.Add rejects duplicate keys.
        /// </summary>
        public void Select(SmfDatasetInfo File)
        {
            if (!File.Deleting)
            {
                selected.Add(File.FileID, File); 
            }
        }

        public void UnSelect(SmfDatasetInfo File)
        {
            selected.Remove(File.FileID);
        }

        /// <summary>
        /// Goes through Files, so it loads the cache if needed; it skips files being deleted or
        /// loaded and those already selected, so repeated calls never throw.
        /// </summary>
        public void SelectAll()
        {
            foreach (SmfDatasetInfo file in Files)
            {
                if (!file.Deleting && !file.Loading && !selected.ContainsKey(file.FileID))
                {
                    selected.Add(file.FileID, file);
                }
            }
        }

        public void UnSelectAll()
        {
            selected.Clear();
        }
        #endregion

        #region filewriter
        public FileWriter GetFileWriter(string InputSystem, string InputFileName)
        {
            // The catalog records the start of the load and gives the new file ID, which names the
            // directory the writer fills and later readers open.
            long fileid = db.BeginLoad(InputSystem, InputFileName);
            DirectoryInfo directoryinfo = new DirectoryInfo(directory + System.IO.Path.DirectorySeparatorChar + fileid);
            return new FileWriter(db,this,directoryinfo,fileid);
        }
        #endregion

        // find the correct class to represent the record, given the type
        private Type GetRecordObjectType(int SMFtype)
        {
            // Loads SMF.dll from the folder of the executing assembly and returns the first
            // SMFRecord subclass whose static SMFRecordType property equals the requested type.
            Type[] peerClasses;
            string assemblyname = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) +
                Path.DirectorySeparatorChar + "SMF.dll";
            System.Reflection.Assembly a = System.Reflection.Assembly.LoadFrom(assemblyname);
            peerClasses = a.GetTypes();
            foreach (Type c in peerClasses)
            {
                if (c.IsSubclassOf(typeof(SMF.SMFRecord)))
                {
                    // Every SMFRecord subclass must expose a static int SMFRecordType property;
                    // otherwise GetProperty yields null or the cast fails.
                    int rtype = (int)c.GetProperty("SMFRecordType").GetValue(null, null);
                    if (rtype == SMFtype)
                    {
                        return c;
                    }
                }
            }
            // Reached when no record class declares this type.
            throw new ApplicationException("Unable to find object type for record");
        }

        // find the correct section reader for the S section class
        private System.Reflection.MethodInfo GetSectionReaderMethod(Type RecordObjectType, Type SectionType)
        {
            // Looks for public instance methods on the record class that return the section type
            // or List of it, and requires exactly one.
            System.Reflection.MethodInfo reader = null;
            int count = 0;
            var peerMethods = RecordObjectType.FindMembers(System.Reflection.MemberTypes.Method,
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, DelegateToSearchCriteria, SectionType);
            count = peerMethods.Length;
            if (count == 0)
            {
                throw new ApplicationException("Unable to find reader method for record");
            }
            else if (count > 1)
            {
                // Two candidate methods, for example one returning T and another returning
                // List<T>, make the choice ambiguous.
                throw new ApplicationException("Ambiguous reader methods for record");
            }
            reader = (System.Reflection.MethodInfo)peerMethods[0];
            return reader;
        }
        /// <summary>
        /// Filter used by FindMembers: a method matches when its return type is the searched type
        /// or List of that type.
        /// </summary>
        private static bool DelegateToSearchCriteria(System.Reflection.MemberInfo objMemberInfo, Object typeSearch)
        {
            // We're searching for the ReadSomeSection - type methods, return true if this
            // methodinfo matches the filter
            if (((System.Reflection.MethodInfo)objMemberInfo).ReturnType.Equals((Type)typeSearch)
                || ((System.Reflection.MethodInfo)objMemberInfo).ReturnType.Equals(typeof(List<>).MakeGenericType((Type)typeSearch)))
                return true;
            else
                return false;
        }

        #region maintenance methods
        public void PerformBackgroundMaintenance(System.ComponentModel.BackgroundWorker worker)
        {
        }
        #endregion

        #region Save fileinfo
        /// <summary>
        /// Writes the dataset info as XML into the file's own directory, replacing any earlier
        /// copy, and only after that marks the file as saved in the catalog.
        /// </summary>
        public void SaveFileInfo(DatasetSaveInfo file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(DatasetSaveInfo));
            System.IO.Stream writer = InfoFile(file.FileID).Open(FileMode.Create, FileAccess.Write);
            serializer.Serialize(writer, file);
            writer.Close();
            db.SetSaved(file.FileID);
        }

        /// <summary>
        /// Path is directory/fileid/DatasetInfo.xml, inside the same per-file directory used for
        /// data.
        /// </summary>
        protected FileInfo InfoFile(int fileid)
        {
            return new FileInfo(this.directory + System.IO.Path.DirectorySeparatorChar + fileid + 
                System.IO.Path.DirectorySeparatorChar + "DatasetInfo.xml");
        }
        #endregion
    }
}
