/*
 * Loads mainland datasets from an FTP server. When the form is shown and the client is not yet
 * connected, a connect dialog runs, then a selection dialog; each chosen dataset becomes an entry
 * tagged with the host name. For each item, StartLoadItem starts an asynchronous binary receive
 * into the writer end of a ConnectedStreams pipe. The background worker reads the reader end
 * through LoadFromStream. transferComplete ties the two together: it is reset before the receive,
 * set by ReceiveCompleted or on a failed start, and awaited by the worker. Commands, replies and
 * listing lines go to the trace and, with passwords masked, to the message box.
 */
using System.Collections.Generic;
using System;
using UtilsX;
using Xceed.Ftp;
using System.Windows.Forms;
using System.Threading;
using DataRepository;
using System.ComponentModel;
using FileLoad;
namespace EasySMF
{
    internal class LoadDataFtp : LoadData
    {
        private const string REGISTRY_KEY = "Software\\EasySMF\\LoadFTPForm";

        /// <summary>
        /// Signalled whenever no receive is pending.
        /// </summary>
        ManualResetEvent transferComplete;
        AsyncFtpClient client;
        FTPTrace trace;
        bool TLS;
        string hostname;
        /// <summary>
        /// Pipe for the item being loaded. StartLoadItem replaces it for each item; it is closed on
        /// form closing.
        /// </summary>
        ConnectedStreams currentStream = null;
        /// <summary>
        /// Custom commands from the connect dialog. They are sent before every item, and the field
        /// stays null if that dialog never ran.
        /// </summary>
        List<string> ftpCommands = null;
        
        #region Constructor

        public LoadDataFtp(DataRepository.Repository Repos, FTPTrace Trace) : base(Repos, REGISTRY_KEY)
        {
            this.messagePanel.Height = 75;
            SplitContainerSettings splitContainerSettings = new UtilsX.SplitContainerSettings(REGISTRY_KEY, splitContainer1);
            
            // Created signalled, so a wait before any transfer returns at once.
            transferComplete = new ManualResetEvent(true);

            this.Shown += new EventHandler(LoadDataFtp_Shown);
            this.FormClosing += new FormClosingEventHandler(LoadDataFtp_FormClosing);

            this.trace = Trace;            

            client = new AsyncFtpClient();
            client.CertificateReceived += new CertificateReceivedEventHandler(OnCertificateReceived);
            // Trace handlers are added before this form's handlers, so for each event the trace
            // runs first.
            client.CommandSent += new CommandSentEventHandler(this.trace.OnCommandSent);
            client.ReplyReceived += new ReplyReceivedEventHandler(this.trace.OnReplyReceived);
            client.CommandSent += new CommandSentEventHandler(client_CommandSent);
            client.ReplyReceived += new ReplyReceivedEventHandler(client_ReplyReceived);
            client.ParsingListingLine +=new ParsingListingLineEventHandler(trace.OnParsingListingLine);
            client.ParsingListingLine += new ParsingListingLineEventHandler(client_ParsingListingLine);

            // A static property, so the 32768-byte (32 KiB) buffer applies to every FtpClient, not
            // just this one.
            FtpClient.DataTransferBufferSize = 32768;
        }
        #endregion

        delegate void client_CommandSentDelegate(object sender,CommandSentEventArgs e);
        /// <summary>
        /// Client events may arrive off the UI thread. BeginInvoke re-enters the handler on the UI
        /// thread without blocking the FTP thread.
        /// </summary>
        void client_CommandSent(object sender,CommandSentEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new client_CommandSentDelegate(client_CommandSent),new object[]{sender,e});
                return;
            }
            message.AppendText(FTPTrace.MaskPass(e.Command) + Environment.NewLine);
        }

        delegate void client_ReplyReceivedDelegate(object sender, ReplyReceivedEventArgs e);
        void client_ReplyReceived(object sender, ReplyReceivedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new client_ReplyReceivedDelegate(client_ReplyReceived), new object[] { sender, e });
                return;
            }
            message.AppendText(FTPTrace.MaskPass(e.Reply.ToString()));
        }
        delegate void client_ParsingListingLineDelegate(object sender, ParsingListingLineEventArgs e);
        void client_ParsingListingLine(object sender, ParsingListingLineEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new client_ParsingListingLineDelegate(client_ParsingListingLine), new object[] { sender, e });
                return;
            }
            // Empty listing lines are not echoed.
            if (!string.IsNullOrEmpty(e.Line))
            {
                message.AppendText(FTPTrace.MaskPass(e.Line) + Environment.NewLine);
            }
        }
        void LoadDataFtp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleanup runs only if no earlier handler cancelled the close.
            if (!e.Cancel)
            {
                if (client.Connected)
                {
                    try
                    {
                        client.Disconnect();
                    }
                    catch (Exception)
                    {
                    }
                }

                if (currentStream != null)
                {
                    // Closes the writer end of the current pipe.
                    currentStream.Writer.Close();
                }
            }
        }
        
        void LoadDataFtp_Shown(object sender, EventArgs e)
        {
            if (ShowSelectFiles() == DialogResult.Cancel)
            {
                btnCancel.PerformClick();
            }
            else
            {
                StartLoading();
            }
        }

        /// <summary>
        /// res starts as None. When the client is already connected, both dialogs are skipped and
        /// None is returned; LoadDataFtp_Shown treats that like OK and starts loading.
        /// </summary>
        private DialogResult ShowSelectFiles()
        {
            DialogResult res = DialogResult.None;
            if (!client.Connected)
            {
                FTPConnect connectDialog = new FTPConnect();
                connectDialog.Client = client;
                // The trace writer is attached before the connect dialog uses the client.
                client.TraceWriter = trace;
                res = connectDialog.ShowDialog(this);
                TLS = connectDialog.TLS;
                hostname = connectDialog.Hostname;
                ftpCommands = connectDialog.FtpCommands;
            }
            
            // Both checks are needed: the dialog can return OK while the client is still not
            // connected, in which case no selection is offered.
            if (res == DialogResult.OK && client.Connected)
            {
                FTPSelection selectDialog = new FTPSelection(client, trace);
                res = selectDialog.ShowDialog(this);
                if (res == DialogResult.OK)
                {
                    foreach (DatasetInfo di in selectDialog.Datasets)
                    {
                        // Datasets are appended to the existing fileList rather than replacing it.
                        fileList.Add(new FileLoadDetail(hostname,di));
                    }
                    LoadFiles.DataSource = fileList;
                }
            }
                        
            return res;
        }

        /// <summary>
        /// Disconnects before the base finishing step; any error from Disconnect is ignored.
        /// </summary>
        protected override void FinishLoad()
        {
            if (client.Connected)
            {
                try
                {
                    client.Disconnect();
                }
                catch (Exception)
                {
                }
            }
            base.FinishLoad();
        }

        delegate void ReceiveCompletedDelegate(IAsyncResult result);
        /// <summary>
        /// Completion callback for BeginReceiveFile. Invoke makes the callback thread wait while
        /// the UI thread closes the writer, cleanly or with the exception, and signals the worker.
        /// The signal is set in finally, so the worker's wait ends even if closing throws.
        /// </summary>
        void ReceiveCompleted(IAsyncResult result)
        {
            if (InvokeRequired)
            {
                Invoke(new ReceiveCompletedDelegate(ReceiveCompleted), new object[] { result });
                return;
            }
            // This local shadows the field; it is the client passed as state to BeginReceiveFile.
            AsyncFtpClient client = result.AsyncState as AsyncFtpClient;

            try
            {
                client.EndReceiveFile(result);
                currentStream.Writer.Close();
            }
            catch (Exception e)
            {
                currentStream.Writer.Close(e);
            }
            finally
            {
                transferComplete.Set();
            }
            trace.Add(currentStream.DebugInfo());
            CustomExceptionHandler.RemoveDebugObject(currentStream);
        }

        delegate void AbortCompletedDelegate(IAsyncResult result);
        /// <summary>
        /// Completion callback for BeginAbort; any error from EndAbort is ignored.
        /// </summary>
        void AbortCompleted(IAsyncResult result)
        {
            if (InvokeRequired)
            {
                Invoke(new AbortCompletedDelegate(AbortCompleted), new object[] { result });
                return;
            }
            AsyncFtpClient client = result.AsyncState as AsyncFtpClient;
            try
            {
                client.EndAbort(result);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The order matters. First binary mode is set and the custom commands are sent, each
        /// failure ignored on its own. Then a new pipe is made, its reader becomes the item's
        /// input, and the event is reset. Only then does the receive begin, so a fast completion's
        /// Set cannot be undone by a later Reset. The worker starts last.
        /// </summary>
        protected override void StartLoadItem(FileLoad.FileLoadDetail loadingItem)
        {
            client.RepresentationType = RepresentationType.Binary;
            
          
            if (ftpCommands != null)
            {
                foreach (string command in ftpCommands)
                {
                    try
                    {
                        client.SendCustomCommand(command);
                    }
                    catch (Exception ) { }
                }
            }
                        
            // Yields 8192 * 1024 = 8,388,608 bytes for either TLS setting.
            int bufferSize = TLS ? 8192 * 1024 : 8192 * 1024;
            currentStream = new ConnectedStreams(bufferSize);
            CustomExceptionHandler.AddDebugObject(currentStream);                      
      
            loadingItem.Input = currentStream.Reader;

            transferComplete.Reset();

            try
            {
                
                client.BeginReceiveFile(loadingItem.Dataset.FullName, currentStream.Writer, new AsyncCallback(ReceiveCompleted), client);
            }
            catch (Exception e)
            {
                // If the receive fails to start, the writer is closed with the exception and the
                // event is set, so the worker does not wait out its timeout.
                currentStream.CloseWrite(e);
                transferComplete.Set();
            }

            
            // The worker runs even when the receive failed to start; its argument is the item
            // whose Input is the pipe's reader.
            backgroundWorker1.RunWorkerAsync(loadingItem);
        }

        /// <summary>
        /// The worker first reads the whole stream, then waits up to 5000 ms for ReceiveCompleted
        /// to signal and throws on timeout. After a further 300 ms pause, it starts an abort if
        /// cancellation was requested, and returns the item as the result.
        /// </summary>
        protected override void SpecializedBackgroundLoadFile(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FileLoad.FileLoadDetail loadInfo = (FileLoad.FileLoadDetail)e.Argument;
            LoadFromStream(loadInfo);

            if (!transferComplete.WaitOne(5000, false))
                throw new ApplicationException("FTP completion wait timeout");
            
            System.Threading.Thread.Sleep(300);

            if (cancelRequested)
            {
                client.BeginAbort(new AsyncCallback(AbortCompleted), client);
            }
            e.Result = loadInfo;
        }       
        
        delegate void OnCertificateReceivedDelegate(object sender, CertificateReceivedEventArgs e);
        /// <summary>
        /// Invoke is used rather than BeginInvoke, so e.Action is set before the client goes on. A
        /// valid certificate leaves e.Action unchanged; for an invalid one, No is the default
        /// button and leads to Abort.
        /// </summary>
        void OnCertificateReceived(object sender, CertificateReceivedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new OnCertificateReceivedDelegate(OnCertificateReceived), new object[]{sender,e});
                return;
            }
            if (!e.Status.ValidCertificate)
            {
                DialogResult  dlgRes = MessageBox.Show("The server certificate is invalid: " + Environment.NewLine +  Environment.NewLine +
                e.Status + Environment.NewLine + Environment.NewLine + e.ServerCertificate + Environment.NewLine + Environment.NewLine 
                + "Accept it anyway?", "Invalid Certificate",
                MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2);

                if (dlgRes == DialogResult.Yes)
                {
                    e.Action = VerificationAction.Ignore;
                }
                else
                {
                    e.Action = VerificationAction.Abort;
                }
            }
        }
    }    
}
