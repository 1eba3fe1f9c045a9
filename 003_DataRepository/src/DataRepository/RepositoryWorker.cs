/*
 * Runs repository queries on a DataCacheBackgroundWorker. The base class turns on progress and
 * cancellation, attaches its virtual OnDoWork to the worker's DoWork event, and holds the time
 * range and selectors. Subclasses override OnDoWork to call a Repository query on the background
 * thread, passing the worker for progress and cancellation and its connection as the cache, then
 * store the list under the lock. Selectors must be set before the worker starts, because their
 * setters throw while it is busy. Result hands out each finished list once.
 */
using System;
using System.Collections.Generic;
using DataCache;
using SMF;
using System.ComponentModel;

using com.lornelor.smf;

namespace DataRepository
{
    public class RepositoryWorker<T>
    {
        /// <summary>
        /// Guards result and the selector fields between the worker thread and the caller.
        /// </summary>
        protected object @lock;
        protected DataCacheBackgroundWorker worker;
        protected List<T> result;
        protected Repository repository;
        protected DateTime start;
        protected DateTime end;
        protected SelectRecord recordSelector;
        protected SelectSection sectionSelector;
        #region Properties and setters
        /// <summary>
        /// Returns the latest list and clears it, so a second read gives null until the next run
        /// finishes.
        /// </summary>
        public List<T> Result
        {
            get
            {
                lock (@lock)
                {
                    List<T> r = result;
                    result = null;
                    return r;
                }
            }
        }

        public SelectRecord RecordSelector
        {
            set
            {
                lock (@lock)
                {
                    // Busy is checked under the lock, so a selector can't change during a run.
                    if (worker.IsBusy)
                    {
                        throw new ApplicationException("Cannot set record selector while busy");
                    }
                    recordSelector = value;
                }
            }
        }

        public SelectSection SectionSelector
        {
            set
            {
                lock (@lock)
                {
                    if (worker.IsBusy)
                    {
                        throw new ApplicationException("Cannot set section selector while busy");
                    }
                    sectionSelector = value;
                }
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Attaches the handler as soon as it is built; each RepositoryWorker built on the same
        /// worker adds one more DoWork handler.
        /// </summary>
        public RepositoryWorker(DataCacheBackgroundWorker Worker, Repository Repository, DateTime Start, DateTime End)
        {
            worker = Worker;
            repository = Repository;
            start = Start;
            end = End;
            @lock = new Object();
            setup();
        }
        #endregion
        /// <summary>
        /// Matches the DoWork event signature and passes only the event arguments on to the
        /// overridable version.
        /// </summary>
        protected virtual void OnDoWork(object sender, DoWorkEventArgs e)
        {
            OnDoWork(e);
        }

        /// <summary>
        /// The base version does nothing, so Result stays null unless a subclass overrides this.
        /// </summary>
        protected virtual void OnDoWork(DoWorkEventArgs e)
        {
            // worker specific work goes here.
        }

        protected void setup()
        {
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += OnDoWork;
        }
    }

    public class JobListWorker : RepositoryWorker<SMF30JobInfo>
    {
        int[] subtypes;
        Progress progress;
        SelectObject objectSelector;
        SMF30SectionType sections;
        #region Properties and setters
        public SelectObject ObjectSelector
        {
            set
            {
                lock (@lock)
                {
                    if (worker.IsBusy)
                    {
                        throw new ApplicationException("Cannot set object selector while busy");
                    }
                    objectSelector = value;
                }
            }
        }

        #endregion
        #region Constructors
        public JobListWorker(DataCacheBackgroundWorker Worker, Repository Repository, DateTime Start, DateTime End, int[] Subtypes,
            SMF30SectionType Sections, Progress Progress)
            : base(Worker, Repository, Start, End)
        {
            subtypes = Subtypes;
            progress = Progress;
            sections = Sections;
        }

        /// <summary>
        /// Without a Progress argument, the total is computed at construction from the type 30
        /// bytes of the current selection, on the constructing thread.
        /// </summary>
        public JobListWorker(DataCacheBackgroundWorker Worker, Repository Repository, DateTime Start, DateTime End, int[] Subtypes,
            SMF30SectionType Sections)
            : base(Worker, Repository, Start, End)
        {
            subtypes = Subtypes;
            sections = Sections;
            progress = new Progress(repository.SMF30JobInfoData(Start, End, subtypes));
        }
        #endregion

        /// <summary>
        /// On cancellation the job query returns null; the cancel flag is set, and the null is
        /// still stored as the result.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            List<SMF30JobInfo> outputlist = repository.GetSMF30JobInfo(start, end, subtypes, recordSelector, objectSelector, sections, sectionSelector, worker, progress, worker.Connection);
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            lock (@lock)
            {
                result = outputlist;
                e.Result = outputlist;
            }
        }
    }

    /// <summary>
    /// Same flow as JobListWorker, but collects job steps.
    /// </summary>
    public class JobStepListWorker : RepositoryWorker<SMF30JobStepInfo>
    {
        int[] subtypes;
        Progress progress;
        SelectObject objectSelector;
        SMF30SectionType sections;
        #region Properties and setters
        public SelectObject ObjectSelector
        {
            set
            {
                lock (@lock)
                {
                    if (worker.IsBusy)
                    {
                        throw new ApplicationException("Cannot set object selector while busy");
                    }
                    objectSelector = value;
                }
            }
        }

        #endregion
        #region Constructors
        public JobStepListWorker(DataCacheBackgroundWorker Worker, Repository Repository, DateTime Start, DateTime End, int[] Subtypes,
            SMF30SectionType Sections, Progress Progress)
            : base(Worker, Repository, Start, End)
        {
            subtypes = Subtypes;
            progress = Progress;
            sections = Sections;
        }

        public JobStepListWorker(DataCacheBackgroundWorker Worker, Repository Repository, DateTime Start, DateTime End, int[] Subtypes,
            SMF30SectionType Sections)
            : base(Worker, Repository, Start, End)
        {
            subtypes = Subtypes;
            sections = Sections;
            // The progress total is the type 30 byte count because steps come from the same job
            // query.
            progress = new Progress(repository.SMF30JobInfoData(Start, End, subtypes));
        }
        #endregion
        /// <summary>
        /// A cancelled run stores an empty step list rather than null, because the step query turns
        /// a null job list into an empty one.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            List<SMF30JobStepInfo> outputlist = repository.GetSMF30JobStepInfo(start, end, subtypes, recordSelector, objectSelector, sections, sectionSelector, worker, progress, worker.Connection);
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            lock (@lock)
            {
                result = outputlist;
                e.Result = outputlist;
            }
        }
    }
}
