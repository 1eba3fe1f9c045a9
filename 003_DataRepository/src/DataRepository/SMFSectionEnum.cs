/*
 * Enumerates typed sections drawn from the records of an OldRecordReader. Each raw record is
 * rebuilt as an instance of RecordType and checked with the record selector. It is then passed to
 * ReaderMethod, and the result is checked with the section selector. When ReaderMethod returns a
 * list, the sections from one record are buffered and handed out over later MoveNext calls before
 * the next record is read. The enumerator only moves forward and must be disposed to close the
 * reader.
 */
namespace DataRepository {
    using System;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using SMF;
    using System.Data.SQLite;

    public class SMFSectionEnum<T> : IEnumerator<T> {
        private bool singlerecords;
        private OldRecordReader reader;
        private MethodInfo readerMethod;
        private SelectRecord recordSelector;
        private SelectSection sectionSelector;
        private BackgroundWorker worker;
        private Type recordType;

        private T current;
        private bool havecurrent;

        private List<T> sections;
        private int ixSections;

        public SMFSectionEnum(Repository repos, FileReader FileReader, DateTime Start, DateTime End, int type, int subtype, Type RecordType, MethodInfo ReaderMethod, SelectRecord RecordSelector, SelectSection SectionSelector, BackgroundWorker Worker, Progress Progress, SQLiteConnection cacheConnection) {
            this.readerMethod = ReaderMethod;
            this.recordSelector = RecordSelector;
            this.sectionSelector = SectionSelector;
            this.worker = Worker;
            this.recordType = RecordType;
            sections = null;
            ixSections = 0;

            // The interface is looked up by the name IList, so any return type that implements it
            // selects list mode. Otherwise each call yields at most one section, cast to T.
            if (ReaderMethod.ReturnType.GetInterface("IList") != null)
                singlerecords = false;
            else
                singlerecords = true;
            reader = new OldRecordReader(repos, FileReader, Start, End, type, subtype, Worker, Progress, cacheConnection);
        }

        #region IEnumerator stuff
        private void CloseReader() {
            reader.Close();
        }

        public virtual bool MoveNext() {
            SMFRecord newrec;
            T newsection;
            object[] recordParams;
            object[] readerParams;
            SMFRecord typedrec;

            havecurrent = false;
            if (singlerecords) {
                recordParams = new object[] { null };
                readerParams = new object[] {};
                newrec = reader.Read();
                // The loop ends with false at the end of the records or when the worker asks to
                // cancel. RecordType needs a public constructor that takes the record's Data, and
                // ReaderMethod is invoked with no arguments.
                while(!havecurrent && newrec != null && (worker == null || !worker.CancellationPending)) {
                    recordParams[0] = newrec.Data;
                    // Create an instance of the derived class
                    typedrec = (SMFRecord)Activator.CreateInstance(recordType, recordParams);
                    if(this.recordSelector == null || recordSelector(typedrec)) {
						newsection = (T)readerMethod.Invoke(typedrec, readerParams);
						// A null section, or one the selector rejects, makes the loop read the
						// next record.
						if(newsection != null) {
							if(this.sectionSelector == null || sectionSelector(newsection)) {
								current = newsection;
								havecurrent = true;
							} else
								newrec = reader.Read();
						}
						else
							newrec = reader.Read();
                    }
                    else
                        newrec = reader.Read();
                }
            }
            else {
                // Sections left over from the previous record are handed out first, with
                // ixSections pointing at the next one to return.
                if(sections != null && ixSections < sections.Count) {
                    current = sections[ixSections];
                    ixSections++;
                    havecurrent = true;
                }
                else {
                    recordParams = new object[] { null };
                    readerParams = new object[] { };
                    // If a record's sections are all rejected, the list stays empty and the next
                    // record is read. For example, three sections with one accepted make that one
                    // Current, and the buffer is used up on the next call.
                    sections = new List<T>();
                    newrec = reader.Read();
                    while(!havecurrent && newrec != null && (worker == null || !worker.CancellationPending)) {
                        recordParams[0] = newrec.Data;
                        // Create an instance of the derived class
                        typedrec = (SMFRecord)Activator.CreateInstance(recordType, recordParams);
                        if(this.recordSelector == null || recordSelector(typedrec)) {
							foreach(T tmpsection in (IList)readerMethod.Invoke(typedrec, readerParams)) {
								if(this.sectionSelector == null || sectionSelector(tmpsection))
									this.sections.Add(tmpsection);
							}
                            if(sections.Count > 0) {
                                current = sections[0];
                                ixSections = 1;
                                havecurrent = true;
                            }
                            else
                                newrec = reader.Read();
                        }
                        else
                            newrec = reader.Read();
                    }
                }
            }
            return(havecurrent);
        }

        public virtual T Current {
            get {
                // Valid only after MoveNext returned true; after false it throws.
                if(havecurrent)
                    return(current);
                else
                    throw new ApplicationException("No current member");
            }
        }

        public virtual void Reset() {
            throw new NotSupportedException();
        }
        #endregion

        object IEnumerator.Current {
            get { return(Current); }
        }

        #region IDisposable Methods
        protected virtual void Dispose(bool A_0) {
            if(A_0) {
				// Closing the reader also adds its pending progress and reports the final percent.
				reader.Close();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
