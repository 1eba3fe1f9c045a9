/*
 * Opens and measures the data files of one dataset directory, one file per record type and
 * subtype, and builds the enumerators that turn their records into typed sections. A FileReader
 * holds only the repository, the dataset id and the directory. SMFSectionEnum and OldRecordReader
 * call back into GetRecordReader to open the file, and use Dataset to pick blocks from the
 * repository.
 */
namespace DataRepository {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ComponentModel;
    using SMF;
    using System.Data.SQLite;

    public class FileReader {
        private long dataset;
        private DirectoryInfo directory;
        private Repository repos;

        public FileReader(Repository Repository, long Dataset, DirectoryInfo Directory) {
            dataset = Dataset;
            directory = Directory;
            repos = Repository;
        }

        /// <summary>
        /// Opens the data file read-only, and the caller owns the returned stream. A missing file
        /// raises FileNotFoundException naming the full path, whereas GetBytes reports 0 for the
        /// same case.
        /// </summary>
        public Stream GetRecordReader(int type, int subtype) {
            string name = directory.FullName + Path.DirectorySeparatorChar + Repository.DataFileName(type, subtype);
            FileInfo finfo = new FileInfo(name);

            if(finfo.Exists)
                return(new FileStream(name, FileMode.Open, FileAccess.Read));
            else
                throw new FileNotFoundException("Repository Error - Data file not found: " + name);
        }

        public long GetBytes(int type, int subtype) {
            FileInfo finfo;

            finfo = new FileInfo(directory.FullName + Path.DirectorySeparatorChar + Repository.DataFileName(type, subtype));
            if(finfo.Exists)
                return(finfo.Length);
            else
                return(0);
        }

        /// <summary>
        /// Drains a whole enumeration into a list. The using block disposes the enumerator even
        /// when reading throws, which closes its record reader and adds any pending progress.
        /// </summary>
        public List<T> GetSMFSections<T>(DateTime Start, DateTime End, int type, int subtype, Type RecordType, MethodInfo ReaderMethod, SelectRecord RecordSelector, SelectSection SectionSelector, BackgroundWorker worker, Progress progress, SQLiteConnection cacheConnection) {
            List<T> ret = new List<T>();
            using (SMFSectionEnum<T> ie = GetEnumerator<T>(Start, End, type, subtype, RecordType, ReaderMethod, RecordSelector, SectionSelector, worker, progress, cacheConnection)) {
                if(ie.MoveNext()) {
                    do {
                        ret.Add(ie.Current);
                    } while(ie.MoveNext());
                }
            }
            return(ret);
        }

        public SMFSectionEnum<T> GetEnumerator<T>(DateTime Start, DateTime End, int type, int subtype, Type RecordType, MethodInfo ReaderMethod, SelectRecord RecordSelector, SelectSection SectionSelector, BackgroundWorker worker, Progress progress, SQLiteConnection cacheConnection) {
            return(new SMFSectionEnum<T>(repos, this, Start, End, type, subtype, RecordType, ReaderMethod, RecordSelector, SectionSelector, worker, progress, cacheConnection));
        }

        public long Dataset {
            get { return(dataset); }
        }
    }
}
