using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FileLoad;
using Infralution.Controls.VirtualTree;
using UtilsX;

namespace EasySMF
{
	/// <summary>
	/// Base of the load windows (file, FTP, z/OSMF). A subclass fills fileList and calls
	/// StartLoading; the items are then loaded one after the other on backgroundWorker1, the
	/// list showing each item's result and the lower panel the record types read so far. When
	/// the repository deletes expired data automatically, that runs first, as its own item.
	/// OnFileLoaded is raised after each item, so the main window can widen its time range.
	/// </summary>
	public abstract class LoadData : DpiAwareForm
	{
		public event FileLoadedHandler OnFileLoaded;

		protected SplitContainer splitContainer1;
		protected Button btnCancel;
		protected List<FileLoadDetail> fileList = new List<FileLoadDetail>();
		protected Reports.CustomTree LoadFiles;
		protected Panel messagePanel;
		protected TextBox message;
		protected BackgroundWorker backgroundWorker1;
		protected bool cancelRequested;

		DataRepository.Repository repos;
		Reports.CustomTree recordTypes;
		Label statusLabel;
		int current = -1;
		bool loading;
		bool closeWhenDone;
		FileLoadStatus currentStatus;
		DateTime lastProgress = DateTime.MinValue;

		public LoadData(DataRepository.Repository Repos, string regKey) : base(regKey)
		{
			repos = Repos;
			InitializeComponent();
			FormClosing += new FormClosingEventHandler(LoadData_FormClosing);
		}

		void InitializeComponent()
		{
			Text = "Load Data";
			ClientSize = new Size(640, 420);
			ShowInTaskbar = false;

			LoadFiles = new Reports.CustomTree();
			LoadFiles.Name = "LoadFiles";
			LoadFiles.Dock = DockStyle.Fill;
			LoadFiles.ShowRootRow = false;
			LoadFiles.AllowMultiSelect = true;
			Column colFile = new Column() { Name = "colFile", Caption = "File", Width = 330 };
			Column colOrigin = new Column() { Name = "colOrigin", Caption = "From", Width = 100 };
			Column colResult = new Column() { Name = "colResult", Caption = "Result", Width = 180 };
			LoadFiles.Columns.Add(colFile);
			LoadFiles.Columns.Add(colOrigin);
			LoadFiles.Columns.Add(colResult);
			ObjectRowBinding fileBinding = new ObjectRowBinding() { Name = "fileBinding", Type = typeof(FileLoadDetail) };
			fileBinding.CellBindings.Add(new ObjectCellBinding() { Column = colFile, Field = "Filename" });
			fileBinding.CellBindings.Add(new ObjectCellBinding() { Column = colOrigin, Field = "Origin" });
			fileBinding.CellBindings.Add(new ObjectCellBinding() { Column = colResult, Field = "Message" });
			LoadFiles.RowBindings.Add(fileBinding);

			recordTypes = new Reports.CustomTree();
			recordTypes.Name = "recordTypes";
			recordTypes.Dock = DockStyle.Fill;
			recordTypes.ShowRootRow = false;
			Column colType = new Column() { Name = "colType", Caption = "Record Type", Width = 100 };
			Column colCount = new Column() { Name = "colCount", Caption = "Records", Width = 100 };
			Column colCountPct = new Column() { Name = "colCountPct", Caption = "%", Width = 60 };
			Column colBytes = new Column() { Name = "colBytes", Caption = "Bytes", Width = 120 };
			Column colBytesPct = new Column() { Name = "colBytesPct", Caption = "%", Width = 60 };
			foreach(Column c in new Column[] { colCount, colCountPct, colBytes, colBytesPct }) {
				c.CellStyle.HorzAlignment = StringAlignment.Far;
			}
			recordTypes.Columns.Add(colType);
			recordTypes.Columns.Add(colCount);
			recordTypes.Columns.Add(colCountPct);
			recordTypes.Columns.Add(colBytes);
			recordTypes.Columns.Add(colBytesPct);
			ObjectRowBinding typeBinding = new ObjectRowBinding() { Name = "typeBinding", Type = typeof(RecordLoadInfo) };
			typeBinding.CellBindings.Add(new ObjectCellBinding() { Column = colType, Field = "Type" });
			typeBinding.CellBindings.Add(new ObjectCellBinding() { Column = colCount, Field = "Count", Format = "{0:N0}" });
			typeBinding.CellBindings.Add(new ObjectCellBinding() { Column = colCountPct, Field = "CountPct", Format = "{0:P1}" });
			typeBinding.CellBindings.Add(new ObjectCellBinding() { Column = colBytes, Field = "Bytes", Format = "{0:N0}" });
			typeBinding.CellBindings.Add(new ObjectCellBinding() { Column = colBytesPct, Field = "BytesPct", Format = "{0:P1}" });
			recordTypes.RowBindings.Add(typeBinding);

			splitContainer1 = new SplitContainer();
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Dock = DockStyle.Fill;
			splitContainer1.Orientation = Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(LoadFiles);
			splitContainer1.Panel2.Controls.Add(recordTypes);
			splitContainer1.SplitterDistance = 160;

			message = new TextBox();
			message.Name = "message";
			message.Multiline = true;
			message.ReadOnly = true;
			message.ScrollBars = ScrollBars.Vertical;
			message.Dock = DockStyle.Fill;

			messagePanel = new Panel();
			messagePanel.Name = "messagePanel";
			messagePanel.Dock = DockStyle.Bottom;
			messagePanel.Height = 0;
			messagePanel.Controls.Add(message);

			statusLabel = new Label();
			statusLabel.Name = "statusLabel";
			statusLabel.Dock = DockStyle.Fill;
			statusLabel.TextAlign = ContentAlignment.MiddleLeft;

			btnCancel = new Button();
			btnCancel.Name = "btnCancel";
			btnCancel.Text = "Cancel";
			btnCancel.Dock = DockStyle.Right;
			btnCancel.Click += new EventHandler(btnCancel_Click);

			Panel buttonPanel = new Panel();
			buttonPanel.Dock = DockStyle.Bottom;
			buttonPanel.Height = 32;
			buttonPanel.Padding = new Padding(4);
			buttonPanel.Controls.Add(statusLabel);
			buttonPanel.Controls.Add(btnCancel);

			Controls.Add(splitContainer1);
			Controls.Add(messagePanel);
			Controls.Add(buttonPanel);
			CancelButton = btnCancel;

			backgroundWorker1 = new BackgroundWorker();
			backgroundWorker1.WorkerReportsProgress = true;
			backgroundWorker1.WorkerSupportsCancellation = true;
			backgroundWorker1.DoWork += new DoWorkEventHandler(SpecializedBackgroundLoadFile);
			backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
			backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
		}

		/// <summary>
		/// Loads the items of fileList in order, after the automatic deletion of expired data when
		/// the repository has it switched on.
		/// </summary>
		protected void StartLoading()
		{
			if(repos.GetAutoDelete()) {
				fileList.Insert(0, FileLoadDetail.DeleteEntry());
			}
			LoadFiles.DataSource = fileList;
			loading = true;
			cancelRequested = false;
			btnCancel.Text = "Cancel";
			current = -1;
			LoadNext();
		}

		void LoadNext()
		{
			current++;
			if(cancelRequested || current >= fileList.Count) {
				FinishLoad();
				return;
			}
			FileLoadDetail item = fileList[current];
			currentStatus = new FileLoadStatus();
			recordTypes.DataSource = null;
			statusLabel.Text = "Loading " + item.Filename;
			try {
				StartLoadItem(item);
			} catch(Exception e) {
				// The item could not be started (for example its file can't be opened): it is
				// marked and the next one goes on.
				item.Message = e.Message;
				ItemDone(item);
			}
		}

		/// <summary>
		/// Starts loading one item; the default runs it on backgroundWorker1.
		/// </summary>
		protected virtual void StartLoadItem(FileLoadDetail loadingItem)
		{
			backgroundWorker1.RunWorkerAsync(loadingItem);
		}

		/// <summary>
		/// Runs on the worker with the item as argument.
		/// </summary>
		protected abstract void SpecializedBackgroundLoadFile(object sender, DoWorkEventArgs e);

		/// <summary>
		/// Runs on the worker: the delete entry deletes the expired data, any other item is read
		/// from its Input into the repository. Load errors end up in the item's Message.
		/// </summary>
		protected void LoadFromStream(FileLoadDetail item)
		{
			if(item.IsDeleteEntry1) {
				RepositoryX.RepositoryX rx = repos as RepositoryX.RepositoryX ?? new RepositoryX.RepositoryX(repos);
				rx.RunAutoDelete();
				item.Message = "Done";
				return;
			}
			Loader.LoadFromStream(repos, item, currentStatus, backgroundWorker1, null, new Loader.ReportProgress(ReportProgress));
		}

		/// <summary>
		/// Called for every record; the window is told at most twice a second.
		/// </summary>
		void ReportProgress(FileLoadStatus status)
		{
			DateTime now = DateTime.Now;
			if(now > lastProgress.AddMilliseconds(500)) {
				lastProgress = now;
				backgroundWorker1.ReportProgress(0, status);
			}
		}

		void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			FileLoadStatus status = e.UserState as FileLoadStatus;
			if(status != null) {
				ShowStatus(status);
			}
		}

		void ShowStatus(FileLoadStatus status)
		{
			List<RecordLoadInfo> types;
			lock(status) {
				types = new List<RecordLoadInfo>(status.RecordInfo.Values);
			}
			types.Sort((a, b) => a.Type.CompareTo(b.Type));
			recordTypes.DataSource = types;
			statusLabel.Text = String.Format("{0:N0} records, {1:N0} bytes, {2}", status.RecordsRead, status.BytesRead, status.RecordTime);
		}

		void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			FileLoadDetail item = fileList[current];
			if(e.Error != null) {
				item.Message = e.Error.Message;
			} else if(String.IsNullOrEmpty(item.Message)) {
				item.Message = cancelRequested ? "Cancelled" : "Loaded";
			}
			if(currentStatus != null) {
				ShowStatus(currentStatus);
			}
			ItemDone(item);
		}

		void ItemDone(FileLoadDetail item)
		{
			LoadFiles.UpdateRowData();
			if(OnFileLoaded != null) {
				OnFileLoaded(this, EventArgs.Empty);
			}
			if(closeWhenDone) {
				loading = false;
				Close();
				return;
			}
			LoadNext();
		}

		/// <summary>
		/// All items have been loaded or the load was cancelled: the Cancel button becomes Close.
		/// </summary>
		protected virtual void FinishLoad()
		{
			loading = false;
			btnCancel.Text = "Close";
			statusLabel.Text = cancelRequested ? "Load cancelled" : "Load complete";
		}

		/// <summary>
		/// Stops after the item being loaded; the items after it are not loaded.
		/// </summary>
		public void CancelLoad()
		{
			cancelRequested = true;
			if(backgroundWorker1.IsBusy) {
				backgroundWorker1.CancelAsync();
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			if(loading) {
				CancelLoad();
			} else {
				Close();
			}
		}

		/// <summary>
		/// Closing during a load cancels it; the window closes once the current item has stopped.
		/// </summary>
		void LoadData_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(loading && backgroundWorker1.IsBusy) {
				CancelLoad();
				closeWhenDone = true;
				e.Cancel = true;
			}
		}
	}
}
