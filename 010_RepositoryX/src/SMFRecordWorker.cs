/*
 * Runs one pass over SMF records on a background worker and shares it among several processors
 * through a Reactive Extensions connectable observable. Processors are added at construction and
 * through Subscribe. When the worker runs, DoWork turns the repository's record sequence into an
 * observable and publishes it. It then lets each processor attach its subscriptions, and only
 * afterwards calls Connect, so all of them see the same records from the start. The first
 * constructor builds its own Progress from the repository's section data; the second takes one
 * from the caller.
 */
using com.lornelor.smf.smf14;
using com.lornelor.smf.smf15;
using com.lornelor.smf.smf17;
using com.lornelor.smf.smf18;
using com.lornelor.smf.smf60;
using com.lornelor.smf.smf62;
using com.lornelor.smf.smf64;
using com.lornelor.smf.smf65;
using com.lornelor.smf.smf66;
using DataCache;
using DataRepository;
using SMF;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace RepositoryX
{
    public class SMFRecordWorker
    {
        List<Action<IConnectableObservable<SMF.SMFRecord>>> recordProcessors;

        Repository repository;
        DateTime start;
        DateTime end;
        int type;
        int subtype;
        Progress progress;

        DataCacheBackgroundWorker worker;

        object localLock = new object();

        public SMFRecordWorker(
            DataCacheBackgroundWorker worker,
            Repository Repository,
            DateTime Start,
            DateTime End,
            int Type,
            int Subtype,
            Action<IConnectableObservable<SMF.SMFRecord>> Process)
        {
            this.worker = worker;
            Init(Repository, ref Start, ref End, Type, Subtype, Process);
            // This must follow Init, which sets the repository, type and subtype fields read here.
            progress = new Progress(repository.SMFSectionData(Start, End, type, subtype));
        }

        public SMFRecordWorker(
            DataCacheBackgroundWorker worker,
            Repository Repository,
            DateTime Start,
            DateTime End,
            int Type,
            int Subtype,
            Action<IConnectableObservable<SMF.SMFRecord>> Process,
            Progress Progress)
        {
            this.worker = worker;
            Init(Repository, ref Start, ref End, Type, Subtype, Process);
            progress = Progress;
        }

        private void Init(Repository Repository, ref DateTime Start, ref DateTime End, int Type, int Subtype, Action<IConnectableObservable<SMF.SMFRecord>> Process)
        {
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(DoWork);

            repository = Repository;
            start = Start;
            end = End;
            type = Type;
            subtype = Subtype;

            recordProcessors = new List<Action<IConnectableObservable<SMF.SMFRecord>>>();
            recordProcessors.Add(Process);

        }

        /// <summary>
        /// Call Subscribe before the worker runs; DoWork hands the stream only to the processors
        /// that are in the list at that point.
        /// </summary>
        public void Subscribe(Action<IConnectableObservable<SMF.SMFRecord>> Process)
        {
            recordProcessors.Add(Process);
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            RepositoryX repos = new RepositoryX(repository);

            IObservable<SMF.SMFRecord> recordStream = repos.SMFRecordsFromSelectedFiles(start, end, type, subtype, worker, progress).ToObservable();

            // Publish shares a single enumeration of the records among all subscribers, and
            // nothing is read until Connect.
            IConnectableObservable<SMF.SMFRecord> pubStream = recordStream.Publish();

            for (int i = 0; i < recordProcessors.Count; i++)
            {
                // Each processor receives the stream before Connect, so any subscription it makes
                // here sees every record.
                recordProcessors[i](pubStream);
            }

            // A cancellation requested while processors were being attached ends the work before
            // any record is read and marks the run as cancelled.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                // Connect starts the shared enumeration, and records flow to every subscriber
                // attached above.
                pubStream.Connect();
            }

        }
    }
}
