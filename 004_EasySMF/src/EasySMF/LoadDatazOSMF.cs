/*
 * Lets the user connect and pick data sets in two dialogs, then loads each chosen data set through
 * the base loading form. When the form is shown, the connect dialog supplies a client, the
 * selection dialog lists data sets, and each one becomes a load detail in the bound file list.
 * Each item then gets an input stream from the shared client and is read on a background worker.
 * Closing the form cancels the client's pending requests and disposes it.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DataRepository;
using FileLoad;
using UtilsX;

namespace EasySMF
{
    internal class LoadDatazOSMF : LoadData
    {
        #region Member Data
        private ManualResetEvent transferComplete;      // signals that array transfer is complete
        private ZosmfClient client;                     // data set transfer information
        #endregion

        public LoadDatazOSMF(Repository Repos)
            : base(Repos, @"Software\EasySMF\LoadzOSMFForm")
        {
            // Uses the same registry key as the base constructor.
            new SplitContainerSettings(@"Software\EasySMF\LoadzOSMFForm", splitContainer1);
            transferComplete = new ManualResetEvent(true);
            this.Shown += new System.EventHandler(this.LoadDatazOSMF_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(LoadDatazOSMF_FormClosing);
        }
        #region FormEvents

        private void LoadDatazOSMF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only if no earlier handler cancelled the close. The client is null when no
            // connection was made, and that exception, like any from cancelling or disposing, is
            // ignored.
            if (!e.Cancel)
            {
                try
                {
                    client.CancelPendingRequests();
                    client.Dispose();
                }
                catch (Exception)
                {
                }
                client = null;
            }
        }

        private void LoadDatazOSMF_Shown(object sender, EventArgs e)
        {
            // Cancelling either dialog closes the form through the Cancel button instead of
            // loading.
            if (ShowSelectFiles() == DialogResult.Cancel)
            {
                btnCancel.PerformClick();
                return;
            }
            // The only files in the list are files to transfer
            StartLoading();
        }
        #endregion

        private DialogResult ShowSelectFiles()
        {
            DialogResult result = DialogResult.None;
            using (ZosmfConnect connect = new ZosmfConnect())
            {
                result = connect.ShowDialog(this);
                // The selection dialog opens only after a successful connection and uses its
                // client, so every later stream uses that connection.
                if (result == DialogResult.OK)
                {
                    client = connect.Client;
                    // Each detail records the host name of the client's base address.
                    string address = client.BaseAddress.Host;
                    ZosmfSelection selection = new ZosmfSelection { Client = client, homeDirectory = connect.User };
                    result = selection.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        foreach (DatasetInfo info in selection.Datasets)
                        {
                            fileList.Add(new FileLoadDetail(address, info));
                        }
                        LoadFiles.DataSource = fileList;
                    }
                }
            }
            return result;
        }
        #region Create and Add Load Datasets

        protected override void StartLoadItem(FileLoadDetail loadingItem)
        {
            // Delete entries get no input stream, but the worker is still started for them.
            if (!loadingItem.IsDeleteEntry1)
            {
                loadingItem.Input = client.DatasetStream(loadingItem.Dataset.Name);
            }  
            backgroundWorker1.RunWorkerAsync(loadingItem);
        }
        #endregion

        protected override void SpecializedBackgroundLoadFile(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, and the same item is passed back as the result.
            FileLoadDetail stargs = (FileLoadDetail)e.Argument;
            LoadFromStream(stargs);
            e.Result = stargs;
        }
    }
}
