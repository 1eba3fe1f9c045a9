/*
 * Runs a record pass on a background worker. The constructor hooks DoWork onto the supplied worker
 * and stores the query range, type, subtype, callback and progress. When the worker runs, DoWork
 * opens the repository and hands each SMF record from the selected files to the callback, one at a
 * time. Nothing here starts the worker; calling RunWorkerAsync is left to the caller.
 */
using DataRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RepositoryX
{
    public class SMFRecordEnumerator
    {
        private Action<SMF.SMFRecord> recordReceiver;

        private Object localLock = new object();

        private Repository repository;
        private DateTime start;
        private DateTime end;
        private int type;
        private int subtype;
        private Progress progress;

        private DataCache.DataCacheBackgroundWorker worker;

        public SMFRecordEnumerator(
            DataCache.DataCacheBackgroundWorker worker,
            Repository Repository,
            DateTime Start,
            DateTime End,
            int Type,
            int Subtype,
            Action<SMF.SMFRecord> Process,
            Progress Progress)
        {
            this.worker = worker;
            // Init runs before recordReceiver and progress are assigned, which works because
            // DoWork reads them only once the worker is running.
            Init(Repository, ref Start, ref End, Type, Subtype);

            recordReceiver = Process;
            progress = Progress;
        }

        private void Init(Repository Repository, ref DateTime Start, ref DateTime End, int Type, int Subtype)
        {
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(DoWork);

            repository = Repository;
            start = Start;
            end = End;
            type = Type;
            subtype = Subtype;
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            RepositoryX repos = new RepositoryX(repository);

            IEnumerable<SMF.SMFRecord> recordStream = repos.SMFRecordsFromSelectedFiles(start, end, type, subtype, worker, progress);
            foreach (SMF.SMFRecord cur in recordStream)
            {
                // The callback runs on the worker's thread-pool thread for each record, so it
                // cannot update UI objects directly.
                recordReceiver(cur);
            }
        }
    }
}
