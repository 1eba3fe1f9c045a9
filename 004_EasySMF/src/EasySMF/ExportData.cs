using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataCache;
using RepositoryX;
using TimeRangeSelector;
using UtilsX;

namespace EasySMF
{
	/// <summary>
	/// File > Export Data: writes the SMF records of a time range and of the chosen record types,
	/// from the selected datasets, to one file with RDWs, optionally gzip compressed. The range
	/// starts as the main window's and can be changed here; the type list follows it. The export
	/// runs on an ExportDataWorker; Cancel stops it and removes the partial file.
	/// </summary>
	public class ExportData : DpiAwareForm
	{
		RepositoryX.RepositoryX repos;
		TimeRange timeRange;
		CheckedListBox typeList;
		TextBox fileName;
		Button browseButton;
		CheckBox compress;
		ProgressBar progressBar;
		Label status;
		Button exportButton;
		Button closeButton;

		ExportDataWorker worker;
		List<SMFRecordReader> readers;
		SQLiteConnection cacheConnection;
		string outputFile;
		bool closeWhenDone;

		public ExportData(RepositoryX.RepositoryX Repos, DateTime First, DateTime Last, TimeRangeValue Range) : base("Software\\EasySMF\\ExportDataForm")
		{
			repos = Repos;

			Text = "Export Data - EasySMF";
			ShowIcon = false;
			ShowInTaskbar = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(880, 400);
			MinimumSize = new Size(896, 380);

			// The time range control sizes itself (its fields need about 870 pixels); the rest fills
			// what is left below it.
			timeRange = new TimeRange();
			timeRange.Name = "timeRange";
			timeRange.AutoSize = true;
			timeRange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			timeRange.Dock = DockStyle.Top;
			timeRange.First = First;
			timeRange.Last = Last;
			timeRange.Value = Range;
			timeRange.TimeChanged += timeRange_TimeChanged;

			Label typeLabel = new Label();
			typeLabel.Text = "Record types:";
			typeLabel.AutoSize = true;
			typeLabel.Location = new Point(12, 8);

			typeList = new CheckedListBox();
			typeList.Name = "typeList";
			typeList.CheckOnClick = true;
			typeList.MultiColumn = true;
			typeList.ColumnWidth = 60;
			typeList.Location = new Point(12, 26);
			typeList.Size = new Size(856, 130);
			typeList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			Label fileLabel = new Label();
			fileLabel.Text = "Export to:";
			fileLabel.AutoSize = true;
			fileLabel.Location = new Point(12, 171);
			fileLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

			fileName = new TextBox();
			fileName.Name = "fileName";
			fileName.Location = new Point(80, 168);
			fileName.Size = new Size(707, 23);
			fileName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			browseButton = new Button();
			browseButton.Name = "browseButton";
			browseButton.Text = "Browse...";
			browseButton.Location = new Point(793, 167);
			browseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			browseButton.Click += new EventHandler(browseButton_Click);

			compress = new CheckBox();
			compress.Name = "compress";
			compress.Text = "Compress (gzip)";
			compress.AutoSize = true;
			compress.Location = new Point(80, 198);
			compress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

			progressBar = new ProgressBar();
			progressBar.Name = "progressBar";
			progressBar.Location = new Point(12, 230);
			progressBar.Size = new Size(856, 20);
			progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			status = new Label();
			status.Name = "status";
			status.AutoSize = false;
			status.Location = new Point(12, 270);
			status.Size = new Size(694, 23);
			status.TextAlign = ContentAlignment.MiddleLeft;
			status.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			exportButton = new Button();
			exportButton.Name = "exportButton";
			exportButton.Text = "Export";
			exportButton.Location = new Point(712, 270);
			exportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			exportButton.Click += new EventHandler(exportButton_Click);

			closeButton = new Button();
			closeButton.Name = "closeButton";
			closeButton.Text = "Close";
			closeButton.Location = new Point(793, 270);
			closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			closeButton.Click += new EventHandler(closeButton_Click);

			Panel body = new Panel();
			// sized before the anchored controls go in, so they keep their place from the edges
			body.Size = new Size(880, 305);
			body.Controls.AddRange(new Control[] { typeLabel, typeList, fileLabel, fileName, browseButton, compress, progressBar, status, exportButton, closeButton });
			body.Dock = DockStyle.Fill;

			// docked in reverse order: the time range at the top first, then the body below it
			Controls.Add(body);
			Controls.Add(timeRange);
			AcceptButton = exportButton;
			FormClosing += new FormClosingEventHandler(ExportData_FormClosing);

			FillTypes();
		}

		/// <summary>
		/// The types with data in the range, all checked; a type checked before stays as it was.
		/// </summary>
		void FillTypes()
		{
			HashSet<int> cleared = new HashSet<int>();
			for(int i = 0; i < typeList.Items.Count; i++) {
				if(!typeList.GetItemChecked(i)) {
					cleared.Add((int)typeList.Items[i]);
				}
			}
			typeList.Items.Clear();
			foreach(int type in repos.GetTypesForTime(timeRange.StartTime, timeRange.EndTime)) {
				typeList.Items.Add(type, !cleared.Contains(type));
			}
			// Mono draws the refilled boxes as they were until the list is painted again
			typeList.Invalidate();
		}

		void timeRange_TimeChanged(object sender, EventArgs e)
		{
			FillTypes();
		}

		void browseButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog sf = new SaveFileDialog();
			sf.Filter = "SMF files (*.smf)|*.smf|Compressed SMF files (*.gz)|*.gz|All files (*.*)|*.*";
			sf.FilterIndex = compress.Checked ? 2 : 1;
			sf.RestoreDirectory = true;
			if(sf.ShowDialog(this) == DialogResult.OK) {
				fileName.Text = sf.FileName;
				compress.Checked = sf.FileName.EndsWith(".gz", StringComparison.OrdinalIgnoreCase);
			}
		}

		void exportButton_Click(object sender, EventArgs e)
		{
			if(fileName.Text.Trim().Length == 0) {
				MessageBox.Show(this, "Choose the file to export to.", "Export Data");
				return;
			}
			if(typeList.CheckedItems.Count == 0) {
				MessageBox.Show(this, "Choose at least one record type.", "Export Data");
				return;
			}
			DateTime start = timeRange.StartTime;
			DateTime end = timeRange.EndTime;
			outputFile = fileName.Text.Trim();

			// The readers take their blocks from the local cache through this connection, so it
			// stays open until the export is over.
			cacheConnection = LocalCache.createConnection();
			cacheConnection.Open();
			readers = new List<SMFRecordReader>();
			long total = 0;
			foreach(int type in typeList.CheckedItems) {
				readers.AddRange(repos.GetSelectedRecordReaders(start, end, type, null, cacheConnection));
				total += repos.GetTotalBytes(start, end, type);
			}

			worker = new ExportDataWorker(start, end, readers, outputFile, total, compress.Checked);
			worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			SetRunning(true);
			progressBar.Value = 0;
			status.Text = "Exporting...";
			worker.RunWorkerAsync();
		}

		void SetRunning(bool running)
		{
			timeRange.Enabled = !running;
			typeList.Enabled = !running;
			fileName.Enabled = !running;
			browseButton.Enabled = !running;
			compress.Enabled = !running;
			exportButton.Enabled = !running;
			closeButton.Text = running ? "Cancel" : "Close";
		}

		void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
			status.Text = worker.RecordsWritten.ToString("N0") + " records written";
		}

		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bool cancelled = worker.CancellationPending;
			int written = worker.RecordsWritten;
			foreach(SMFRecordReader r in readers) {
				r.Dispose();
			}
			readers = null;
			cacheConnection.Dispose();
			cacheConnection = null;
			worker = null;
			SetRunning(false);

			if(e.Error != null) {
				status.Text = "Export failed";
				MessageBox.Show(this, e.Error.Message, "Export Data Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else if(cancelled) {
				try {
					File.Delete(outputFile);
				} catch(IOException) {
					// the partial file stays
				}
				progressBar.Value = 0;
				status.Text = "Export cancelled";
			} else {
				progressBar.Value = 100;
				status.Text = written.ToString("N0") + " records written to " + Path.GetFileName(outputFile);
			}
			if(closeWhenDone) {
				Close();
			}
		}

		void closeButton_Click(object sender, EventArgs e)
		{
			if(worker != null) {
				worker.CancelAsync();
			} else {
				Close();
			}
		}

		/// <summary>
		/// Closing during an export cancels it; the form closes once the worker has stopped.
		/// </summary>
		void ExportData_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(worker != null) {
				closeWhenDone = true;
				worker.CancelAsync();
				e.Cancel = true;
			}
		}
	}
}
