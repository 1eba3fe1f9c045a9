/*
 * Dialog that lists z/OS datasets matching a typed pattern through a ZosmfClient and returns the
 * rows the user selects. Shown reads the last pattern from the registry, or falls back to
 * homeDirectory, and starts GetDatasets. Editing the pattern and leaving the box or pressing Enter
 * also starts GetDatasets. GetDatasets fills the grid from one listing call, then fills in each
 * row's details with repeated DsInfo batch calls. currentDirectory is the state these steps share:
 * it is persisted by ChangeFolder and compared after each await so that a stale listing is
 * dropped. Client must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FileLoad;
using Microsoft.Win32;
using Reports;
using SMFFunctionsX;
using Infralution.Controls.VirtualTree;
using System.IO;
using UtilsX;

namespace EasySMF
{
    public partial class ZosmfSelection : DpiAwareForm
    {
        /// <summary>
        /// Stays null until OK is pressed, so Datasets returns null after Cancel or after closing
        /// the window.
        /// </summary>
        private List<DatasetInfo> selected;
        public string currentDirectory = String.Empty;

        public ZosmfSelection() :
            base(@"Software\EasySMF\zosmfSelectionForm")
        {
            InitializeComponent();
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.ZosmfSelection_Shown);
            this.StartupDpiChanged += new UtilsX.DpiAwareForm.DpiEventHandler(this.ZosmfSelection_StartupDpiChanged);
            //
            // row bindings
            //
            ObjectRowBinding rowBindingLogStream = new ObjectRowBinding();
            // The grid's DataSource is a SortableList, and ChildProperty "this" makes the list's
            // own items the child rows that rowBindingDatasetInfo then displays.
            rowBindingLogStream.Type = typeof(SortableList<DatasetInfo>);
            rowBindingLogStream.ChildProperty = "this";
            datasetList.RowBindings.Add(rowBindingLogStream);

            // compose the dataset directory name
            string workDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "EasySMF";

            // Column layout and sort settings are kept under the user's AppData\EasySMF folder and
            // reloaded here.
            datasetList.SettingsDir = workDirectory;
            datasetList.RestoreSettings();
        }

        void ZosmfSelection_StartupDpiChanged(object sender, DpiEventArgs e)
        {
            SetFont(DpiAwareForm.defaultFont(e.factor), new Control[] { label1, dsn });
        }
        
        public ZosmfClient Client { get; set; }

        public String homeDirectory { get; set; }

        public List<DatasetInfo> Datasets { get { return selected; } }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            selected = new List<DatasetInfo>();
            foreach (DatasetInfo item in datasetList.SelectedItems)
            {
                selected.Add(item);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs on Validated and on Enter; it reloads only when the trimmed text differs from
        /// currentDirectory, so leaving the box unchanged does nothing.
        /// </summary>
        private void DsnameChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            string newDir = dsn.Text.Trim();

            if (!currentDirectory.Equals(newDir))
            {
                // do not show the directories entries while refreshing
                datasetList.DataSource = null;
                ChangeFolder(newDir);
                GetDatasets();
            }
        }

        /// <summary>
        /// A non-blank pattern becomes currentDirectory and is saved as the registry value Dsname
        /// for the next Shown. A blank pattern puts homeDirectory back in the box and recurses once
        /// with it; if homeDirectory is also blank, currentDirectory keeps its old value.
        /// </summary>
        void ChangeFolder(String newDirectory)
        {
            if (!String.IsNullOrWhiteSpace(newDirectory))
            {

                currentDirectory = newDirectory.Trim();

                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\EasySMF");
                key.SetValue("Dsname", currentDirectory);

            }
            else
            {
                dsn.Text = homeDirectory;
                if (!String.IsNullOrWhiteSpace(homeDirectory))
                {
                    ChangeFolder(homeDirectory);
                }
            }
        }

        /// <summary>
        /// async void: callers do not wait for it, and only ApplicationException is caught below,
        /// so any other exception thrown after an await is not handled here.
        /// </summary>
        private async void GetDatasets()
        {
            try
            {
                // Captured before the await so that a listing that finishes after the user has
                // typed a new pattern is discarded.
                string listedDirectory = currentDirectory;
                List<Zosmf.DatasetInfo> datasetInfos = await Client.ListDsn(listedDirectory);

                // the pattern changed while the listing was awaited
                if (!listedDirectory.Equals(currentDirectory))
                {
                    return;
                }

                // create a empty sortable list with all the entries
                SortableList<DatasetInfo> data = new SortableList<DatasetInfo>();

                for (int i = 0; i < datasetInfos.Count; i++)
                {
                    Zosmf.DatasetInfo info = datasetInfos[i];

                    DatasetInfo newInfo = new DatasetInfo()
                    {
                        Name = info.dsname,
                        Volume = info.vol,
                        Unit = info.dev,
                        Extents = int.TryParse(info.extx, out int extents) ? extents : (int?)null,
                        Used = int.TryParse(info.used, out int used) ? used : (int?)null,
                        Recfm = info.recfm,
                        Lrecl = int.TryParse(info.lrecl, out int lrecl) ? lrecl : (int?)null,
                        Blksize = int.TryParse(info.blksz, out int blksize) ? blksize : (int?)null,
                        Dsorg = info.dsorg,
                        Referred = DateTime.TryParse(info.rdate, out DateTime referred) ? referred : (DateTime?)null
                    };

                    data.Add(newInfo);
                }

                // build a list with dataset names to apply parallel loading
                List<string> dsNames = data.Select(x => x.DatasetName).ToList();

                // create a dictionary with the datasetName as key
                Dictionary<string, DatasetInfo> dsDic = data.ToDictionary(x => x.DatasetName);

                // update the data entries on the data generator
                datasetList.DataSource = data;

                // define the lowest and the highest number of datasets to be loaded in the first interaction
                string thisDirectory = currentDirectory;
                int dsCount = 3;
                const int interval = 2000;
                // Cursor for the batch calls: the name of the first dataset to detail next. An
                // empty listing gives null and skips the loop.
                string lastCheckedDir = dsNames.Count > 0 ? dsNames[0] : null;

                // load first call with 3 datasets
                datasetInfos = await this.Client.DsInfo(currentDirectory, dsCount, lastCheckedDir);

                while (lastCheckedDir != null && datasetInfos.Count > 0)
                {
                    // The loop also stops once the dialog is hidden, so no further DsInfo calls
                    // run after OK or Cancel.
                    if (!thisDirectory.Equals(currentDirectory) || !this.Visible)
                    {
                        // the user changed the directory or the dialog is colosed
                        break;
                    }

                    DateTime start = DateTime.Now;

                    DateTime end = DateTime.Now;

                    TimeSpan interv = end - start;

                    // adjust the next call to take the interval defined in the constant
                    dsCount = (int)((interv.TotalMilliseconds / interval) * dsCount);

                    if (dsCount < 3)
                    {
                        dsCount = 3;
                    }

                    foreach (Zosmf.DatasetInfo item in datasetInfos)
                    {
                        // retrieve the dataset from the dictionary
                        if (dsDic.ContainsKey(item.dsname))
                        {
                            // Names the listing did not return are ignored. In this update Used is
                            // read from sizex, whereas the first listing read it from used.
                            DatasetInfo info = dsDic[item.dsname];

                            info.Volume = item.vol;
                            info.Unit = item.dev;
                            info.Extents = int.TryParse(item.extx, out int extents) ? extents : (int?)null;
                            info.Used = int.TryParse(item.sizex, out int used) ? used : (int?)null;
                            info.Recfm = item.recfm;
                            info.Lrecl = int.TryParse(item.lrecl, out int lrecl) ? lrecl : (int?)null;
                            info.Blksize = int.TryParse(item.blksz, out int blksize) ? blksize : (int?)null;
                            info.Dsorg = item.dsorg;
                            info.Referred = DateTime.TryParse(item.rdate, out DateTime referred) ? referred : (DateTime?)null;
                        }
                    }

                    // refresh the screen
                    datasetList.UpdateRowData();

                    // determine the position of the last processed item
                    int foundIndex = dsNames.IndexOf(datasetInfos.Last().dsname);

                    // Example with names A, B, C, D. A batch ending at B moves the cursor to C. A
                    // batch ending at D (the last name) sets it to D, and if the next batch also
                    // ends at D, that equals the cursor, so it becomes null and the loop ends. An
                    // unlisted name becomes the new cursor unless it repeats.
                    if (foundIndex == -1 || foundIndex == dsNames.Count - 1)
                    {
                        // not found in the list or the last item on the list
                        lastCheckedDir = datasetInfos.Last().dsname.Equals(lastCheckedDir) ? null : datasetInfos.Last().dsname;
                    }
                    else
                    {
                        // the next dataser is on the list
                        lastCheckedDir = dsNames[foundIndex + 1];
                    }

                    // get the next set of data
                    datasetInfos = await this.Client.DsInfo(currentDirectory, dsCount, lastCheckedDir);
                }

            }
            catch (ApplicationException ex)
            {
                // Shown for an invalid pattern or another client failure raised as
                // ApplicationException; the grid stays empty because DataSource was cleared before
                // the call.
                MessageBox.Show(ex.Message + System.Environment.NewLine + 
                    System.Environment.NewLine + 
                    "Maybe the dataset pattern is invalid?", "Dataset list Failed");
            }
        }

        /// <summary>
        /// A saved Dsname takes priority over homeDirectory. Without a saved value, homeDirectory
        /// must be non-null, because ToUpper is called on it.
        /// </summary>
        private void ZosmfSelection_Shown(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\EasySMF");
            object dsname = key.GetValue("Dsname");

            if (dsname != null)
            {
                ChangeFolder(dsname.ToString());
                // Shows the stored pattern after ChangeFolder has trimmed it.
                dsn.Text = currentDirectory;
            }
            else
            {
                ChangeFolder(homeDirectory.ToUpper());
                dsn.Text = homeDirectory.ToUpper();
            }
            GetDatasets();
        }

        private void dsn_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Escape discards the edit and restores the pattern currently listed.
                case (char)27:
                    dsn.Text = currentDirectory;
                    // Marking the key handled stops the TextBox from processing the character
                    // itself.
                    e.Handled = true;
                    break;

                case (char)13:
                    // same as validated action 
                    DsnameChanged(sender, e);
                    e.Handled = true;
                    break;
            }
        }

        private void FTPSelection_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Form1.OpenHelp(@"/load_via_zosmf.htm", this);
        }
    }
}
