// Stands in for Xceed.Ftp.AsyncFtpClient, the FtpClient with the Begin/End (IAsyncResult) calls the
// program uses: receive a file into a stream in the background, and abort that. The transfer runs
// on a pool thread through FluentFTP's OpenRead; the events of the transfer are raised on that
// thread, and the callback runs there once it has ended.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FluentFTP;

namespace Xceed.Ftp
{
    public class AsyncFtpClient : FtpClient
    {
        volatile bool abortRequested;
        Task receiving;

        public AsyncFtpClient()
        {
        }

        /// <summary>
        /// Receives the remote file (in the RepresentationType at the time of the call) into
        /// destination, which is written to and left open. EndReceiveFile gives the outcome.
        /// </summary>
        public IAsyncResult BeginReceiveFile(string remoteFilename, Stream destination, AsyncCallback callback, object state)
        {
            if (remoteFilename == null)
                throw new ArgumentNullException("remoteFilename");
            if (destination == null)
                throw new ArgumentNullException("destination");
            CheckConnected();
            FtpDataType dataType = RepresentationType == RepresentationType.Binary ? FtpDataType.Binary : FtpDataType.ASCII;
            abortRequested = false;
            Task task = Task.Factory.StartNew(s => ReceiveFile(remoteFilename, destination, dataType), state,
                CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            receiving = task;
            if (callback != null)
                task.ContinueWith(t => callback(t), TaskScheduler.Default);
            return task;
        }

        /// <summary>Waits for the transfer and throws what made it fail.</summary>
        public void EndReceiveFile(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        /// <summary>
        /// Stops a transfer that is running: the data connection is closed and the server's reply
        /// read. Without a transfer there is nothing to stop.
        /// </summary>
        public IAsyncResult BeginAbort(AsyncCallback callback, object state)
        {
            abortRequested = true;
            Task running = receiving;
            Task task = Task.Factory.StartNew(s =>
            {
                if (running != null)
                {
                    try
                    {
                        running.Wait();
                    }
                    catch (AggregateException)
                    {
                    }
                }
            }, state, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
            if (callback != null)
                task.ContinueWith(t => callback(t), TaskScheduler.Default);
            return task;
        }

        public void EndAbort(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        static void End(IAsyncResult asyncResult)
        {
            Task task = asyncResult as Task;
            if (task == null)
                throw new ArgumentException("Not a result of this client.", "asyncResult");
            task.GetAwaiter().GetResult();
        }

        void ReceiveFile(string remoteFilename, Stream destination, FtpDataType dataType)
        {
            lock (sync)
            {
                CheckConnected();
                Stream source;
                try
                {
                    source = ftp.OpenRead(remoteFilename, dataType, 0, false);
                }
                catch (Exception ex)
                {
                    throw Wrap("RETR " + remoteFilename + " failed", ex, LastReply(ftp));
                }

                bool aborted = false;
                try
                {
                    byte[] buffer = new byte[DataTransferBufferSize];
                    int read;
                    while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (abortRequested)
                        {
                            aborted = true;
                            break;
                        }
                        destination.Write(buffer, 0, read);
                    }
                }
                finally
                {
                    source.Dispose();
                }

                // The reply that closes the transfer (250, or 426 after an abort).
                FtpReply reply = ToReply(ftp.GetReply());
                if (aborted)
                    throw new FtpException("The transfer of " + remoteFilename + " was aborted.", reply);
                if (!reply.Success)
                    throw new FtpException("RETR " + remoteFilename + " failed: " + reply.ToString().Trim(), reply);
            }
        }
    }
}
