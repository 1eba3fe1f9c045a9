/*
 * Loads local files chosen by the user into the repository. When the form is first shown, a
 * multi-select file dialog opens. Cancelling it clicks the cancel button; otherwise the chosen
 * paths become load entries bound to the list, and loading starts. Each zip archive is expanded
 * into one entry per file it holds. A zip that cannot be opened as an archive is added as a single
 * entry. The background work reads each entry through the base class's stream loader and returns
 * that entry as its result.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.IO;
using Xceed.FileSystem;
using System.Collections;
using Infralution.Common;
using UtilsX;
using FileLoad;

namespace EasySMF
{
    /// <summary>
    /// Summary description for LoadDataFile.
    /// </summary>
    class LoadDataFile: LoadData
    {
        /// <summary>
        /// The same key is passed to the base form and to SplitContainerSettings, so both work
        /// under one key.
        /// </summary>
        private const string REGISTRY_KEY = "Software\\EasySMF\\LoadFileForm";

        #region Constructor
        
        public LoadDataFile(DataRepository.Repository Repos) : base(Repos,  REGISTRY_KEY)
        {
            // The file dialog opens in Shown rather than here, so it can be shown with this form
            // as its owner.
            this.Shown += new EventHandler(LoadDataFile_Shown);

            // The instance is not kept; constructing it is its only use here.
            SplitContainerSettings splitContainerSettings = new UtilsX.SplitContainerSettings(REGISTRY_KEY, splitContainer1);
        }
        #endregion

        void LoadDataFile_Shown(object sender, EventArgs e)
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

        private DialogResult ShowSelectFiles()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = "smf";
            dlg.Filter = "SMF Files (*.smf, *.zsmf)|*.smf;*.zsmf|Zip Files (*.zip)|*.zip|TSO Transmit Files (*.xmi)|*.xmi|All Files (*.*)|*.*";
            dlg.Multiselect = true;
            dlg.Title = "Select files to load:";

            
            DialogResult res = dlg.ShowDialog(this);
            if (res == DialogResult.OK)
            {
                string[] files = dlg.FileNames;
                // fileList is replaced only when the dialog returns OK; a cancel leaves it as it
                // was.
                fileList = BuildFileList(files);
                LoadFiles.DataSource = fileList;
            }
            return res;
        }

        /// <summary>
        /// Tags every entry with the local computer name. A path whose peek throws IOException is
        /// reported in a message box and skipped, so the list can be shorter than the selection, or
        /// empty.
        /// </summary>
        private static List<FileLoadDetail> BuildFileList(IEnumerable<string> selectedFiles)
        {
            string hostName = System.Windows.Forms.SystemInformation.ComputerName;
            List<FileLoadDetail> files = new List<FileLoadDetail>();
            foreach (string s in selectedFiles)
            {
                try
                {
                    // The branch follows the type reported by FileTester.PeekFile, not the filter
                    // chosen in the dialog.
                    FileTypes fileType = FileTester.PeekFile(s);
                
            
                    if (fileType == FileTypes.ZIP)
                    {
                        try
                        {
                            AbstractFile f = new DiskFile(s);
                            Xceed.Zip.ZipArchive zip = new Xceed.Zip.ZipArchive(f);
                            // Passing true lists files recursively, so files in subfolders count
                            // too. An archive holding three files yields three entries.
                            foreach (AbstractFile file2 in zip.GetFiles(true))
                            {
                                files.Add(new FileLoadDetail(hostName, file2));
                            }                        
                        }
                        catch (Exception )
                        {
                            // Any failure opening or listing the archive falls back to loading the
                            // whole file as one entry.
                            files.Add(new FileLoadDetail(hostName,s));
                        }
                    }
                    else
                    {
                        files.Add(new FileLoadDetail(hostName,s));
                    }
                }
                catch (IOException ioe)
                {
                    MessageBox.Show("File: " + s + Environment.NewLine + Environment.NewLine + ioe.Message,"Error reading file",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            return files;
        }

        /// <summary>
        /// Runs on the worker thread with the FileLoadDetail as its argument, and returns the same
        /// object as the result for the completion handler.
        /// </summary>
        protected override void SpecializedBackgroundLoadFile(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FileLoad.FileLoadDetail loadInfo = (FileLoad.FileLoadDetail)e.Argument;
            LoadFromStream(loadInfo);
            e.Result = loadInfo;
        }
    }
}
