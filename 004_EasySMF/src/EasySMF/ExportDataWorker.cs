/*
 * Exports records from each reader in list order into one output file, keeping only records whose
 * timestamp falls between start (inclusive) and end (exclusive). The output goes through a
 * gzStream in compress mode or a plain FileStream, and a VRecordWriter writes the records to it. A
 * shared Progress object counts the bytes of every record read. Progress is reported at most about
 * once a second, and once more after the file is closed. Cancellation is checked before each
 * record is handled.
 */
using System;
using System.ComponentModel;
using DataRepository;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.IO.Compression;
using SMF;
using RepositoryX;

namespace EasySMF
{
    class ExportDataWorker : BackgroundWorker
    {
        DateTime start;
        DateTime end;
        List<SMFRecordReader> readers;
        string outputFile;
        int recordsWritten;
        Progress progress;
        bool compress;

        public ExportDataWorker(DateTime Start, DateTime End, List<SMFRecordReader> Readers, string OutputFile, long TotalBytes, bool Compress)
        {
            this.start = Start;
            this.end = End;
            this.readers = Readers;
            this.outputFile = OutputFile;
            // TotalBytes is the basis for progress.Percent, and AddDone adds to it the length of
            // each record read.
            this.progress = new Progress(TotalBytes);
            this.WorkerReportsProgress = true;
            this.WorkerSupportsCancellation = true;
            this.compress = Compress;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            DateTime lastReport = DateTime.MinValue;
            // FileMode.Create replaces an existing file, and disposing the stream at the end of
            // the using block closes the output.
            using (Stream outStream = compress ? (Stream)new gzStream(this.outputFile, CompressionMode.Compress) : new FileStream(this.outputFile, FileMode.Create, FileAccess.Write))
            {
                VRecordWriter writer = new VRecordWriter(outStream);
                foreach (var r in readers)
                {
                    SMFRecord rec = r.ReadRecord();
                    // If cancellation is pending, each remaining reader still has one record read,
                    // but that record is never written.
                    while (rec != null && !this.CancellationPending)
                    {
                        // Skipped records are counted too, so the percentage tracks input consumed
                        // rather than records exported.
                        progress.AddDone(rec.Length);
                        // A record stamped exactly at end is excluded.
                        if (rec.DateTime >= start && rec.DateTime < end)
                        {
                            writer.Write(rec);
                            Interlocked.Increment(ref this.recordsWritten);
                        }
                        var now = DateTime.Now;
                        // lastReport starts at DateTime.MinValue, so the first record read always
                        // triggers a report.
                        if (now > lastReport.AddSeconds(1))
                        {
                            lastReport = now;
                            this.ReportProgress(progress.Percent, progress);
                        }
                        rec = r.ReadRecord();
                    }
                }
            }
            // Reports the final totals even if less than a second has passed since the last
            // throttled report.
            this.ReportProgress(progress.Percent, progress);
        }

        public int RecordsWritten
        {
            get { return this.recordsWritten; }
        }
    }
}
