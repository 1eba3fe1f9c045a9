/*
 * Modal dialog for browsing an FTP server's dataset listing and choosing datasets. When the form
 * is shown it records the server's login folder as the home level. It then restores the last
 * dataset level saved in the registry, or reads the server's current folder, and lists that level.
 * Entering a new level in the text box changes folder, saves the level to the registry and lists
 * it again. Commands and replies on the shared client are echoed into the message box with
 * passwords masked. OK copies the selected rows into Datasets; Cancel leaves Datasets null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Win32;
using Xceed.Ftp;
using FileLoad;
using Infralution.Controls.VirtualTree;
using SMFFunctionsX;
using UtilsX;

namespace EasySMF
{	public class FTPSelection : UtilsX.DpiAwareForm
    {	AsyncFtpClient client;
		FTPTrace trace;
		string homeDirectory;
        List<DatasetInfo> selected;
		string currentDirectory = string.Empty;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private Reports.CustomTree datasetList;
		private Column colDatasetName;
		private CellEditor cellEditorCheckBox;
		private ObjectRowBinding rowBindingDatasetInfo;
		private System.Windows.Forms.TextBox dsn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox message;
		private Column colVolume;
		private Column colUnit;
		private Column colExtents;
		private Column colUsed;
		private Column colRecfm;
		private Column colLrecl;
		private Column colBlksize;
		private Column colDsorg;
		private Column colDate;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;

		public FTPSelection(AsyncFtpClient Client, FTPTrace Trace) : base(@"Software\EasySMF\FTPSelectionForm")
		{	InitializeComponent();
			// Lets the SortableList that GetDatasets assigns as DataSource act as the root object,
			// with the list itself as the child collection, so each DatasetInfo becomes a row.
			this.datasetList.RowBindings.Add(new ObjectRowBinding() { Type = typeof(SortableList<DatasetInfo>), ChildProperty = "this" });

			// Must run after InitializeComponent, which sets SettingsDir to null, and before
			// RestoreSettings, which needs the folder.
			this.datasetList.SettingsDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "EasySMF";
			this.datasetList.RestoreSettings();
			client = Client;
			trace = Trace;
			client.ServerFolderSeparator = Path.DirectorySeparatorChar;
			// These handlers are attached to a client the dialog does not own, so
			// FTPSelection_FormClosing detaches them; otherwise they would keep writing to a
			// closed form.
			client.CommandSent += client_CommandSent;

			client.ReplyReceived += client_ReplyReceived;
			StartupDpiChanged += FTPSelection_StartupDpiChanged;
			this.Shown += FTPSelection_Load;
			this.FormClosing += FTPSelection_FormClosing;
			this.TopMost = true;
		}

		private void FTPSelection_StartupDpiChanged(object sender, UtilsX.DpiEventArgs e)
		{	this.SetFont(defaultFont(e.factor), label1, dsn, message);
		}

		void FTPSelection_FormClosing(object sender, FormClosingEventArgs e)
		{	client.CommandSent -= client_CommandSent;
			client.ReplyReceived -= client_ReplyReceived;
		}

		delegate void client_CommandSentDelegate(object sender, CommandSentEventArgs e);
		/// <summary>
		/// The client may raise events off the UI thread; the event is re-posted through
		/// BeginInvoke and this call returns, so the message box is only touched on the UI thread.
		/// </summary>
		void client_CommandSent(object sender, CommandSentEventArgs e)
		{	if (this.InvokeRequired)
			{	this.BeginInvoke(new client_CommandSentDelegate(client_CommandSent), new object[] {sender, e});
				return;
			}
			message.AppendText(FTPTrace.MaskPass(e.Command) + Environment.NewLine);
		}

		delegate void client_ReplyReceivedDelegate(object sender, ReplyReceivedEventArgs e);
		void client_ReplyReceived(object sender, ReplyReceivedEventArgs e)
		{	if (this.InvokeRequired)
			{	this.BeginInvoke(new client_ReplyReceivedDelegate(client_ReplyReceived), new object[] {sender, e});
				return;
			}
			// Unlike commands, no newline is appended to the reply text here.
			message.AppendText(FTPTrace.MaskPass(e.Reply.ToString()));
		}

        public List<DatasetInfo> Datasets
        {   get
            {   return selected;
            }
        }

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{	this.Close();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{	selected = new List<DatasetInfo>();
			foreach (DatasetInfo d in datasetList.SelectedItems)
			{	selected.Add(d);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Reached from both the Validated event and the Enter key. Folder and listing are
		/// refreshed only when the trimmed text differs from currentDirectory, so pressing Enter on
		/// an unchanged level does nothing.
		/// </summary>
		private void DsnameChanged(object sender, EventArgs e)
		{	Cursor.Current = Cursors.WaitCursor;
			string newDirectory = dsn.Text.Trim();
			if (!currentDirectory.Equals(newDirectory))
			{	datasetList.DataSource = null;
				ChangeFolder(newDirectory);
				GetDatasets();
			}
		}

		/// <summary>
		/// Simple MVS names are upper-cased and wrapped in single quotes so the server treats them
		/// as fully qualified. currentDirectory and the registry value change only after the server
		/// accepts the folder. Empty input falls back to homeDirectory through a single recursive
		/// call. If homeDirectory is also empty, nothing happens. On failure the error is shown and
		/// GetCurrentFolder resyncs the box with the server.
		/// </summary>
		void ChangeFolder(string newDirectory)
		{	try
			{	if (newDirectory.Length > 0)
				{	string directory;
					if (DatasetInfo.SimpleMvsDataset(newDirectory))
					{	newDirectory = newDirectory.ToUpper();
						directory = "'" + newDirectory + "'";
					}
					else
					{	directory = newDirectory;
					}
					client.ChangeCurrentFolder(directory);
					currentDirectory = newDirectory;
					RegistryKey subKey = Registry.CurrentUser.CreateSubKey(@"Software\EasySMF");
					subKey.SetValue("Dsname", currentDirectory);
				}
				else
				{	dsn.Text = homeDirectory;
					if (homeDirectory.Length > 0)
					{	ChangeFolder(homeDirectory);
					}
				}
			}
			catch (Exception ex)
			{	message.AppendText(ex.Message + Environment.NewLine);
				Cursor.Current = Cursors.Default;
				GetCurrentFolder();
			}
		}

		/// <summary>
		/// Two listings go into one list: first the quoted currentDirectory, then the server's
		/// current folder unquoted. Each request logs its own failure, so one failing does not
		/// block the other, and the grid is always rebound, possibly to an empty list.
		/// </summary>
		void GetDatasets()
		{	Cursor.Current = Cursors.WaitCursor;
			SortableList<DatasetInfo> datasets = new SortableList<DatasetInfo>();
			try
			{	FtpItemInfoList contents = client.GetFolderContents("'" + currentDirectory + "'");
				buildList(datasets, contents);
			}
			catch (Exception ex)
			{	message.AppendText(ex.Message + Environment.NewLine);
			}
			try
			{	FtpItemInfoList contents = client.GetFolderContents();
				buildList(datasets, contents);
			}
			catch (Exception ex)
			{	message.AppendText(ex.Message + Environment.NewLine);
			}
            datasetList.DataSource = datasets;
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Every row is stamped with currentDirectory as its Dir. Referred is only set when the
		/// server supplied a date, since DateTime.MinValue marks a missing one.
		/// </summary>
		void buildList(SortableList<DatasetInfo> datasets, FtpItemInfoList contents)
		{	for (int i = 0; i < contents.Count; i++)
			{	FtpMvsItemInfo item = contents[i] as FtpMvsItemInfo;
                DatasetInfo info = new DatasetInfo()
                {	Dir = currentDirectory,
					Name = item.Name,
                    Volume = item.Volume,
                    Unit = item.Unit,
                    Extents = item.Extents,
                    Used = item.Used,
                    Recfm = item.Recfm,
                    Lrecl = item.Lrecl,
                    Blksize = item.Blksize,
                    Dsorg = item.Dsorg,
                };
                if (item.DateTime != DateTime.MinValue)
                {	info.Referred = item.DateTime;
                }
				datasets.Add(info);
			}
		}

		void GetCurrentFolder()
		{	Cursor.Current = Cursors.WaitCursor;
			try
			{	currentDirectory = GetTrimmedCurrentFolder(client);
				dsn.Text = currentDirectory;
			}
			catch (Exception ex)
			{	message.AppendText(ex.Message + Environment.NewLine);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// A folder with no '/' is treated as an MVS level: its quotes and trailing dots are
		/// stripped, for example 'USER.SMF.' becomes USER.SMF. Paths containing '/' are returned
		/// unchanged.
		/// </summary>
		static string GetTrimmedCurrentFolder(FtpClient client)
		{	string folder = client.GetCurrentFolder();
			if (folder.IndexOf("/") == -1)
			{	char[] trimChars = new[] {'\''};
				char[] trimEnd = new[] {'.'};
				folder = folder.Trim(trimChars);
				folder = folder.TrimEnd(trimEnd);
			}
			return folder;
		}

		/// <summary>
		/// Runs on Shown rather than Load. homeDirectory is read before any ChangeFolder call so
		/// that it holds the folder the server started in.
		/// </summary>
		void FTPSelection_Load(object sender, EventArgs e)
		{	homeDirectory = GetTrimmedCurrentFolder(client);

			RegistryKey subKey = Registry.CurrentUser.CreateSubKey(@"Software\EasySMF");
			object obj = subKey.GetValue("Dsname");
			if (obj != null)
			{	ChangeFolder(obj.ToString());
				dsn.Text = currentDirectory;
			}
			else
			{	GetCurrentFolder();
			}
			GetDatasets();
		}

		/// <summary>
		/// Esc (27) restores the last accepted level; Enter (13) applies the typed one. Setting
		/// Handled stops the key from reaching the text box.
		/// </summary>
		private void dsn_KeyPress(object sender, KeyPressEventArgs e)
		{	switch (e.KeyChar)
			{	case (char)(27):
				{	dsn.Text = currentDirectory;
					e.Handled = true;
					break;
				}
				case (char)(13):
				{	DsnameChanged(sender, e);
					e.Handled = true;
					break;
				}
			}
		}

		private void FTPSelection_HelpRequested(object sender, HelpEventArgs hlpevent)
		{	Form1.OpenHelp("/load_via_ftp.htm", this);
		}

		protected override void Dispose(bool disposing)
		{	if (disposing)
			{	if (components != null)
				{	components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent()
			/// <summary>
			/// Ten grid columns are bound to DatasetInfo fields. Counts and sizes use N0
			/// formatting, and Referred is shown as a short date.
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding1 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding2 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding3 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding4 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding5 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding6 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding7 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding8 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding9 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				Infralution.Controls.VirtualTree.ObjectCellBinding cellBinding10 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
				this.colDatasetName = new Infralution.Controls.VirtualTree.Column();
				this.colVolume = new Infralution.Controls.VirtualTree.Column();
				this.colUnit = new Infralution.Controls.VirtualTree.Column();
				this.colExtents = new Infralution.Controls.VirtualTree.Column();
				this.colUsed = new Infralution.Controls.VirtualTree.Column();
				this.colRecfm = new Infralution.Controls.VirtualTree.Column();
				this.colLrecl = new Infralution.Controls.VirtualTree.Column();
				this.colBlksize = new Infralution.Controls.VirtualTree.Column();
				this.colDsorg = new Infralution.Controls.VirtualTree.Column();
				this.colDate = new Infralution.Controls.VirtualTree.Column();
				this.panel1 = new System.Windows.Forms.Panel();
				this.datasetList = new Reports.CustomTree();
				this.cellEditorCheckBox = new Infralution.Controls.VirtualTree.CellEditor();
				this.rowBindingDatasetInfo = new Infralution.Controls.VirtualTree.ObjectRowBinding();
				this.message = new System.Windows.Forms.TextBox();
				this.buttonCancel = new System.Windows.Forms.Button();
				this.buttonOK = new System.Windows.Forms.Button();
				this.dsn = new System.Windows.Forms.TextBox();
				this.label1 = new System.Windows.Forms.Label();
				this.panel2 = new System.Windows.Forms.Panel();
				this.panel3 = new System.Windows.Forms.Panel();
				this.panel1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.datasetList)).BeginInit();
				this.panel2.SuspendLayout();
				this.panel3.SuspendLayout();
				this.SuspendLayout();
				// 
				// colDatasetName
				// 
				this.colDatasetName.Caption = "Dataset Name";
				this.colDatasetName.DataField = "DatasetName";
				this.colDatasetName.Name = "colDatasetName";
				this.colDatasetName.Width = 300;
				// 
				// colVolume
				// 
				this.colVolume.Caption = "Volume";
				this.colVolume.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Near;
				this.colVolume.DataField = "Volume";
				this.colVolume.Name = "colVolume";
				this.colVolume.Width = 60;
				// 
				// colUnit
				// 
				this.colUnit.Caption = "Unit";
				this.colUnit.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colUnit.DataField = "Unit";
				this.colUnit.Name = "colUnit";
				this.colUnit.Width = 60;
				// 
				// colExtents
				// 
				this.colExtents.Caption = "Extents";
				this.colExtents.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colExtents.DataField = "Extents";
				this.colExtents.Name = "colExtents";
				this.colExtents.Width = 60;
				// 
				// colUsed
				// 
				this.colUsed.Caption = "Tracks";
				this.colUsed.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colUsed.DataField = "Used";
				this.colUsed.Name = "colUsed";
				this.colUsed.Width = 60;
				// 
				// colRecfm
				// 
				this.colRecfm.Caption = "Recfm";
				this.colRecfm.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colRecfm.DataField = "Recfm";
				this.colRecfm.Name = "colRecfm";
				this.colRecfm.Width = 60;
				// 
				// colLrecl
				// 
				this.colLrecl.Caption = "Lrecl";
				this.colLrecl.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colLrecl.DataField = "Lrecl";
				this.colLrecl.Name = "colLrecl";
				this.colLrecl.Width = 60;
				// 
				// colBlksize
				// 
				this.colBlksize.Caption = "Blksize";
				this.colBlksize.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colBlksize.DataField = "Blksize";
				this.colBlksize.Name = "colBlksize";
				this.colBlksize.Width = 60;
				// 
				// colDsorg
				// 
				this.colDsorg.Caption = "Dsorg";
				this.colDsorg.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colDsorg.DataField = "Dsorg";
				this.colDsorg.Name = "colDsorg";
				this.colDsorg.Width = 60;
				// 
				// colDate
				// 
				this.colDate.Caption = "Referred";
				this.colDate.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
				this.colDate.Name = "colDate";
				// 
				// panel1
				// 
				this.panel1.Controls.Add(this.datasetList);
				this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.panel1.Location = new System.Drawing.Point(0, 86);
				this.panel1.Name = "panel1";
				this.panel1.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
				this.panel1.Size = new System.Drawing.Size(687, 339);
				this.panel1.TabIndex = 1;
				// 
				// datasetList
				// 
				this.datasetList.Columns.Add(this.colDatasetName);
				this.datasetList.Columns.Add(this.colVolume);
				this.datasetList.Columns.Add(this.colUnit);
				this.datasetList.Columns.Add(this.colExtents);
				this.datasetList.Columns.Add(this.colUsed);
				this.datasetList.Columns.Add(this.colRecfm);
				this.datasetList.Columns.Add(this.colLrecl);
				this.datasetList.Columns.Add(this.colBlksize);
				this.datasetList.Columns.Add(this.colDsorg);
				this.datasetList.Columns.Add(this.colDate);
				this.datasetList.Cursor = System.Windows.Forms.Cursors.Default;
				this.datasetList.Dock = System.Windows.Forms.DockStyle.Fill;
				this.datasetList.Editors.Add(this.cellEditorCheckBox);
				this.datasetList.Location = new System.Drawing.Point(12, 6);
				this.datasetList.MainColumn = this.colDatasetName;
				this.datasetList.MinRowHeight = 15;
				this.datasetList.Name = "datasetList";
				this.datasetList.RowBindings.Add(this.rowBindingDatasetInfo);
				this.datasetList.SettingsDir = null;
				this.datasetList.ShowRootRow = false;
				this.datasetList.Size = new System.Drawing.Size(663, 327);
				this.datasetList.SortColumn = this.colDatasetName;
				this.datasetList.SortColumnName = "colDatasetName";
				this.datasetList.TabIndex = 9;
				// 
				// cellEditorCheckBox
				// 
				this.cellEditorCheckBox.Control = null;
				this.cellEditorCheckBox.DisplayMode = Infralution.Controls.VirtualTree.CellEditorDisplayMode.Always;
				this.cellEditorCheckBox.UseCellHeight = false;
				this.cellEditorCheckBox.UseCellWidth = false;
				this.cellEditorCheckBox.UsesLeftRightKeys = false;
				this.cellEditorCheckBox.UsesUpDownKeys = false;
				// 
				// rowBindingDatasetInfo
				// 
				cellBinding1.Column = this.colDatasetName;
				cellBinding1.Field = "DatasetName";
				cellBinding2.Column = this.colVolume;
				cellBinding2.Field = "Volume";
				cellBinding3.Column = this.colUnit;
				cellBinding3.Field = "Unit";
				cellBinding4.Column = this.colExtents;
				cellBinding4.Field = "Extents";
				cellBinding4.Format = "{0:N0}";
				cellBinding5.Column = this.colUsed;
				cellBinding5.Field = "Used";
				cellBinding5.Format = "{0:N0}";
				cellBinding6.Column = this.colRecfm;
				cellBinding6.Field = "Recfm";
				cellBinding7.Column = this.colLrecl;
				cellBinding7.Field = "Lrecl";
				cellBinding7.Format = "{0:N0}";
				cellBinding8.Column = this.colBlksize;
				cellBinding8.Field = "Blksize";
				cellBinding8.Format = "{0:N0}";
				cellBinding9.Column = this.colDsorg;
				cellBinding9.Field = "Dsorg";
				cellBinding10.Column = this.colDate;
				cellBinding10.Field = "Referred";
				cellBinding10.Format = "{0:d}";
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding1);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding2);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding3);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding4);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding5);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding6);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding7);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding8);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding9);
				this.rowBindingDatasetInfo.CellBindings.Add(cellBinding10);
				this.rowBindingDatasetInfo.Name = "rowBindingDatasetInfo";
				this.rowBindingDatasetInfo.TypedListName = "DatasetInfo";
				// 
				// message
				// 
				this.message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
				this.message.Location = new System.Drawing.Point(108, 38);
				this.message.Multiline = true;
				this.message.Name = "message";
				this.message.ReadOnly = true;
				this.message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
				this.message.Size = new System.Drawing.Size(567, 41);
				this.message.TabIndex = 13;
				// 
				// buttonCancel
				// 
				this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
				this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.buttonCancel.Location = new System.Drawing.Point(600, 6);
				this.buttonCancel.Name = "buttonCancel";
				this.buttonCancel.Size = new System.Drawing.Size(75, 23);
				this.buttonCancel.TabIndex = 11;
				this.buttonCancel.Text = "Cancel";
				this.buttonCancel.UseVisualStyleBackColor = true;
				this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
				// 
				// buttonOK
				// 
				this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
				this.buttonOK.Location = new System.Drawing.Point(509, 6);
				this.buttonOK.Name = "buttonOK";
				this.buttonOK.Size = new System.Drawing.Size(75, 23);
				this.buttonOK.TabIndex = 10;
				this.buttonOK.Text = "OK";
				this.buttonOK.UseVisualStyleBackColor = true;
				this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
				// 
				// dsn
				// 
				this.dsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
				this.dsn.Location = new System.Drawing.Point(108, 12);
				this.dsn.Name = "dsn";
				this.dsn.Size = new System.Drawing.Size(567, 20);
				this.dsn.TabIndex = 8;
				this.dsn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dsn_KeyPress);
				this.dsn.Validated += new System.EventHandler(this.DsnameChanged);
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Location = new System.Drawing.Point(12, 15);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(75, 13);
				this.label1.TabIndex = 7;
				this.label1.Text = "Dsname Level";
				// 
				// panel2
				// 
				this.panel2.AutoSize = true;
				this.panel2.Controls.Add(this.message);
				this.panel2.Controls.Add(this.dsn);
				this.panel2.Controls.Add(this.label1);
				this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
				this.panel2.Location = new System.Drawing.Point(0, 0);
				this.panel2.Name = "panel2";
				this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
				this.panel2.Size = new System.Drawing.Size(687, 86);
				this.panel2.TabIndex = 2;
				// 
				// panel3
				// 
				this.panel3.Controls.Add(this.buttonCancel);
				this.panel3.Controls.Add(this.buttonOK);
				this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.panel3.Location = new System.Drawing.Point(0, 425);
				this.panel3.Name = "panel3";
				this.panel3.Size = new System.Drawing.Size(687, 41);
				this.panel3.TabIndex = 3;
				// 
				// FTPSelection
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(687, 466);
				this.Controls.Add(this.panel1);
				this.Controls.Add(this.panel2);
				this.Controls.Add(this.panel3);
				this.MinimumSize = new System.Drawing.Size(400, 400);
				this.Name = "FTPSelection";
				this.ShowIcon = false;
				this.ShowInTaskbar = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = "Select Datasets";
				this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FTPSelection_HelpRequested);
				this.panel1.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.datasetList)).EndInit();
				this.panel2.ResumeLayout(false);
				this.panel2.PerformLayout();
				this.panel3.ResumeLayout(false);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		#endregion
	}
}
