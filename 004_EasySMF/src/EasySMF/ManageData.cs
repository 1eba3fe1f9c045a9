/*
 * Shows the repository's data in two trees and lets the user delete parts of it. On the Files tab
 * each dataset row expands into its record types; on the Record Types tab each type expands into
 * its per-dataset entries. The constructor restores each tree's column settings, then RefreshData
 * has the repository reload and rebinds both trees to the repository's new lists. Manual delete
 * collects items from the selected tab, drops those the repository refuses, deletes datasets and
 * then type entries, and redraws the trees. The expired-data actions use a second repository
 * object built from the first, and tree settings are saved when the form closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using UtilsX;
using DataRepository;
using System.IO;
using System.Collections.Generic;
using Catalog;
using Infralution.Common;
using System.Linq;
using RepositoryX;
using Microsoft.VisualBasic;
using SMFFunctionsX;
using Infralution.Controls.VirtualTree;

namespace EasySMF
{
    /// <summary>
    /// Form for viewing and deleting data held in the repository.
    /// </summary>
    public class ManageData : DpiAwareForm
    {
		/// <summary>
		/// Supplied by the caller and used for every read and delete here; it must be set before
		/// RefreshData runs.
		/// </summary>
		private RepositoryX.RepositoryX repos;
		/// <summary>
		/// Both lists are replaced on each RefreshData and serve as the trees' data sources, so
		/// they always hold whatever the repository last returned.
		/// </summary>
		private SortableList<SmfDatasetInfo> files;
		private SortableList<TypeStats>      types;
        private System.ComponentModel.IContainer components;

		private SMFReporter.NoCancelTree FileList;
		private Infralution.Controls.VirtualTree.Column ID;
		private Infralution.Controls.VirtualTree.Column MinTime;
		private Infralution.Controls.VirtualTree.Column MaxTime;
		private Infralution.Controls.VirtualTree.Column Count;
		private Infralution.Controls.VirtualTree.Column Bytes;
		private Infralution.Controls.VirtualTree.Column BytesOnDisk;
		private Infralution.Controls.VirtualTree.Column OriginSystem;
		private Infralution.Controls.VirtualTree.Column LoadTime;
		private Infralution.Controls.VirtualTree.Column DumpSystem;
		private Infralution.Controls.VirtualTree.Column DumpTime;
		private Infralution.Controls.VirtualTree.ObjectRowBinding objectRowBinding2;
		private Infralution.Controls.VirtualTree.ObjectRowBinding objectRowBinding1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private Infralution.Controls.VirtualTree.Column Comp;

		private SMFReporter.NoCancelTree RecordList;
		private Infralution.Controls.VirtualTree.Column Type;
		private Infralution.Controls.VirtualTree.Column TypeRecords;
		private Infralution.Controls.VirtualTree.Column TypeBytes;
		private Infralution.Controls.VirtualTree.Column TypeBOD;
		private Infralution.Controls.VirtualTree.Column TypeComp;
		private Infralution.Controls.VirtualTree.ObjectRowBinding rowBindingTypeStats;
		private ObjectRowBinding rowBindingTypeFile;
		private Column File;
		private Button buttonOK;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private Button dataRetention;
		private Button deleteExpired;
		private ToolStripMenuItem dataRetentionToolStripMenuItem;
		private ToolStripMenuItem deleteExpiredDataToolStripMenuItem;
		private Button showExpired;
		private Column Status;
		private Panel panel1;

		public ManageData(RepositoryX.RepositoryX Repos) : base("Software\\EasySMF\\ManageDataForm")
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


			// The list types get a binding whose ChildProperty is "this", so each element of the
			// list becomes a top-level row. The designer bindings then take over: a dataset row
			// gets its children from TypeInfo, and a TypeStats row gets them from TypeFiles.
			FileList.RowBindings.Add(new ObjectRowBinding {
				Type = typeof(SortableList<SmfDatasetInfo>), ChildProperty = "this" });
			RecordList.RowBindings.Add(new ObjectRowBinding {
				Type = typeof(SortableList<TypeStats>), ChildProperty = "this" });

			// The designer leaves SettingsDir null, so it has to be set before RestoreSettings.
			// Both trees keep their settings under the user's ApplicationData\EasySMF folder.
			FileList.SettingsDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
				Path.DirectorySeparatorChar + "EasySMF";
			FileList.RestoreSettings();
			RecordList.SettingsDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
				Path.DirectorySeparatorChar + "EasySMF";
			RecordList.RestoreSettings();
			// Assigned before RefreshData because RefreshData calls repos.Update.
			repos = Repos;
			RefreshData(); //builds lists and sets sources
		}

		private void RefreshData()
		{
			repos.Update();			//Get the updated info from DB
			files = repos.Files;	//Update data lists.
			types = repos.Types;

			// The trees are rebound because the lists are new objects, not the ones the trees held
			// before.
			this.FileList.DataSource = files;
			this.RecordList.DataSource = types;
		}

		//Specify tooltip for files or data that are "else is deleting"
		private void virtualTree1_GetRowData(object sender, GetRowDataEventArgs e)
		{
			Row row = e.Row;
			// Deleting is checked first, so a dataset that is both deleting and partial shows only
			// the deletion message.
			if(row.Item is SmfDatasetInfo)
			{
				SmfDatasetInfo di = (SmfDatasetInfo) row.Item;
				if (di.Deleting)	//If something else deleting, but not this one
					e.RowData.Error = "Data deletion failed or in progress";
				else if (di.Partial)
					e.RowData.Error = "Data was only partially loaded";
			}
		}

		private void virtualTree2_GetRowData(object sender, GetRowDataEventArgs e)
		{
			Row row = e.Row;
			// Only the top-level type rows are flagged; child rows here are SmfDatasetTypeInfo and
			// get no error text.
			if (row.Item is TypeStats)
			{
				var ts = (TypeStats)row.Item;
				if (ts.Deleting)    //If something else deleting, but not this one
					e.RowData.Error = "Data deletion failed or in progress";
			}
		}

		//Bye bye
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		//Settings for lists
		private void ManageData_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Pairs with RestoreSettings in the constructor.
			FileList.SaveSettings();
			RecordList.SaveSettings();
		}

		//Close out
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		//Selected deletions.  Can be anything in the tree.  Catches things multiapply like :
		//	File---+   
		//         +- onetype      <- when the file is selected gets all types under it
		//         +- anothertype  <- when all file types selected gets file
		//	If we returned all in a list we could delete things more than once THEN run into
		//	"already deleted" or some such exceptions.

		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				List<SmfDatasetInfo> files = new List<SmfDatasetInfo>();
				List<SmfDatasetTypeInfo> types = new List<SmfDatasetTypeInfo>();
				//which tab there?
				if (tabControl1.SelectedTab == tabPage1)
				{	// -- files
					// SelectedRows is copied into an ArrayList before the rows are walked.
					ArrayList al = new ArrayList(FileList.SelectedRows);
					if (al.Count > 0)
					{
						IEnumerator e2 = al.GetEnumerator();
						while(e2.MoveNext())
						{
							Infralution.Controls.VirtualTree.Row r = (Infralution.Controls.VirtualTree.Row) e2.Current;
							if (r.Disposed)
								continue;
							// An expanded row with children is skipped, so only its selected
							// children count. A collapsed dataset row adds the whole dataset,
							// while a selected type row under an expanded dataset adds just that
							// type.
							if (r.Expanded && r.NumChildren > 0) //If it's got expanded children continue
								continue;
							if (r.Item is SmfDatasetInfo)	//Got something we can delete
							{
								SmfDatasetInfo fi = (SmfDatasetInfo) r.Item;
								files.Add(fi);
							}
							else if (r.Item is SmfDatasetTypeInfo)
							{
								SmfDatasetTypeInfo tf = (SmfDatasetTypeInfo) r.Item;
								types.Add(tf);
							}
						}
					}
				}
				else if (tabControl1.SelectedTab == tabPage2)
				{	// -- types
					ArrayList al = new ArrayList(RecordList.SelectedRows);
					if (al.Count > 0)
					{
						IEnumerator e2 = al.GetEnumerator();
						while(e2.MoveNext())
						{
							Infralution.Controls.VirtualTree.Row r = (Infralution.Controls.VirtualTree.Row) e2.Current;
							if (r.Disposed)
								continue;
							if (r.Expanded && r.NumChildren > 0) //If it's got expanded children continue
								continue;
							// A collapsed TypeStats row adds every per-dataset entry of that type,
							// so all of them go into the types list.
							if (r.Item is TypeStats)			//Got one good type - just add all it's files
							{
								TypeStats tf = (TypeStats) r.Item;
								foreach (SmfDatasetTypeInfo di in tf.TypeFiles)
								{
									types.Add(di);
								}
							}
							else if (r.Item is SmfDatasetTypeInfo)
							{
								SmfDatasetTypeInfo rf = (SmfDatasetTypeInfo) r.Item;
								types.Add(rf);	//Type files
							}
						}
					}
				}

				//Can't be deleting & allow this one
				var cant = files.Where(x => !repos.CanDeleteDataset(x.FileID)).ToList();
				foreach (var c in cant)
				{
					files.Remove(c);
				}
				//Can't be deleting & allow this one
				var cant2 = types.Where(tf => !repos.CanDeleteDataset(tf.DatasetID)).ToList();
				foreach (var c in cant2)
				{
					types.Remove(c);
				}

				//If we've unapproved stuff that is
				if(cant.Count > 0 || cant2.Count > 0)
				{
					MessageBox.Show("Cannot delete data that is currently loading.",
						"Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				//Do the actual deleting
				if (files.Count > 0)
				{
					// Only the exact exception types SqliteReadOnly and SqliteAuth are reported
					// here, since the check compares GetType rather than using "is". Anything else
					// is rethrown and reaches the outer IOException handler or leaves this method.
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						repos.Delete(files);		//<- this call deletes the data
					}
					catch (Exception ex)
					{
						if (ex.GetType() == typeof(SqliteReadOnly) || ex.GetType() == typeof(SqliteAuth))
						{
							Cursor.Current = Cursors.Default;
							MessageBox.Show("Unable to write to repository : " + ex.Message,
								"Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
							throw;
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}

				// Type entries are deleted in a separate call after the datasets, so a read-only
				// failure on the datasets still lets this call run and report its own error.
				if (types.Count > 0) 
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						repos.Delete(types);		//<- this call deletes the data
					}
					catch (Exception ex)
					{
						if (ex.GetType() == typeof(SqliteReadOnly) || ex.GetType() == typeof(SqliteAuth))
						{
							Cursor.Current = Cursors.Default;
							MessageBox.Show("Unable to write to repository : " + ex.Message,
								"Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
							throw;
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}
			catch (IOException ex)
			{
				MessageBox.Show(ex.Message,	"Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// The trees are redrawn from their current sources rather than reloaded through
			// RefreshData. This also runs after a caught IOException, but not when another
			// exception leaves the method.
			this.FileList.UpdateRows(true);
			this.RecordList.UpdateRows(true);
		}

		private void ManageData_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// Opens the help page for the repository, with this form as owner.
			Form1.OpenHelp("/the_easysmf_data_repository.htm", this);
		}

		private void dataRetentionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog gets the same repository object. Nothing is refreshed after it closes.
			DataRetentionForm dlg = new DataRetentionForm(repos);
			dlg.ShowDialog(this);
			
		}

		private void deleteExpiredDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A second repository is built from repos and supplies the candidate list; the false
			// flag is passed to ExpiredData for this confirm-and-delete path. After OK, the
			// physical file behind each candidate is deleted and both trees are reloaded.
			RepositoryX.RepositoryX rx = new RepositoryX.RepositoryX(repos);
			List<DeleteDataItem> files = rx.FilesDueForDeletion( );		//Get list of files that may need deletion
			ExpiredData ed = new ExpiredData(files, false);
			if (ed.ShowDialog(this) == DialogResult.OK)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Projects each DeleteDataItem to its PhysicalFile, since that is what this Delete
				// overload takes.
				rx.Delete((List<PhysicalFile>) files.Select(x => x.PhysicalFile).ToList());   //Delete them
				RefreshData();                          //Refresh data lists => SortableLists
				Cursor.Current = Cursors.Default;
			}
		}

		private void showExpiredDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Builds the same candidate list but passes true and ignores the dialog result, so
			// nothing is deleted or refreshed.
			RepositoryX.RepositoryX rx = new RepositoryX.RepositoryX(repos);
			List<DeleteDataItem> files = rx.FilesDueForDeletion();		//Get list of files that may need deletion
			ExpiredData ed = new ExpiredData(files, true);
			ed.ShowDialog(this);
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Code inserted by Visual J# Reengineering Wizard
        /// <summary>
        /// Initialize the Components collection
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding1 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding2 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding3 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding4 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding5 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding6 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding7 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding8 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding9 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding10 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding11 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding12 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding13 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding14 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding15 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding16 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding17 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding18 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding19 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding20 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding21 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding22 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding23 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding24 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding25 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding26 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding27 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			Infralution.Controls.VirtualTree.ObjectCellBinding objectCellBinding28 = new Infralution.Controls.VirtualTree.ObjectCellBinding();
			this.ID = new Infralution.Controls.VirtualTree.Column();
			this.OriginSystem = new Infralution.Controls.VirtualTree.Column();
			this.LoadTime = new Infralution.Controls.VirtualTree.Column();
			this.DumpSystem = new Infralution.Controls.VirtualTree.Column();
			this.DumpTime = new Infralution.Controls.VirtualTree.Column();
			this.MinTime = new Infralution.Controls.VirtualTree.Column();
			this.MaxTime = new Infralution.Controls.VirtualTree.Column();
			this.Bytes = new Infralution.Controls.VirtualTree.Column();
			this.BytesOnDisk = new Infralution.Controls.VirtualTree.Column();
			this.Count = new Infralution.Controls.VirtualTree.Column();
			this.Comp = new Infralution.Controls.VirtualTree.Column();
			this.File = new Infralution.Controls.VirtualTree.Column();
			this.Status = new Infralution.Controls.VirtualTree.Column();
			this.TypeComp = new Infralution.Controls.VirtualTree.Column();
			this.TypeBOD = new Infralution.Controls.VirtualTree.Column();
			this.TypeBytes = new Infralution.Controls.VirtualTree.Column();
			this.TypeRecords = new Infralution.Controls.VirtualTree.Column();
			this.Type = new Infralution.Controls.VirtualTree.Column();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.FileList = new SMFReporter.NoCancelTree();
			this.objectRowBinding2 = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.objectRowBinding1 = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.RecordList = new SMFReporter.NoCancelTree();
			this.rowBindingTypeStats = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.rowBindingTypeFile = new Infralution.Controls.VirtualTree.ObjectRowBinding();
			this.panel1 = new System.Windows.Forms.Panel();
			this.deleteExpired = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.dataRetention = new System.Windows.Forms.Button();
			this.showExpired = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataRetentionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteExpiredDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FileList)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RecordList)).BeginInit();
			this.panel1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ID
			// 
			this.ID.Caption = "File/Record Type";
			this.ID.Name = "ID";
			this.ID.Pinned = true;
			this.ID.Width = 200;
			// 
			// OriginSystem
			// 
			this.OriginSystem.Caption = "Origin System";
			this.OriginSystem.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Center;
			this.OriginSystem.Name = "OriginSystem";
			// 
			// LoadTime
			// 
			this.LoadTime.Caption = "Loaded Time";
			this.LoadTime.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Center;
			this.LoadTime.Name = "LoadTime";
			this.LoadTime.Width = 130;
			// 
			// DumpSystem
			// 
			this.DumpSystem.Caption = "Dump System";
			this.DumpSystem.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Center;
			this.DumpSystem.Name = "DumpSystem";
			// 
			// DumpTime
			// 
			this.DumpTime.Caption = "Dump Time";
			this.DumpTime.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Center;
			this.DumpTime.Name = "DumpTime";
			this.DumpTime.Width = 130;
			// 
			// MinTime
			// 
			this.MinTime.Caption = "Earliest Record";
			this.MinTime.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Center;
			this.MinTime.Name = "MinTime";
			this.MinTime.Width = 130;
			// 
			// MaxTime
			// 
			this.MaxTime.Caption = "Latest Record";
			this.MaxTime.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Center;
			this.MaxTime.Name = "MaxTime";
			this.MaxTime.Width = 130;
			// 
			// Bytes
			// 
			this.Bytes.Caption = "Bytes";
			this.Bytes.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.Bytes.Name = "Bytes";
			// 
			// BytesOnDisk
			// 
			this.BytesOnDisk.Caption = "Bytes on Disk";
			this.BytesOnDisk.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.BytesOnDisk.Name = "BytesOnDisk";
			// 
			// Count
			// 
			this.Count.Caption = "Records";
			this.Count.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.Count.Name = "Count";
			// 
			// Comp
			// 
			this.Comp.Caption = "Comp%";
			this.Comp.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.Comp.Name = "Comp";
			this.Comp.Width = 60;
			// 
			// File
			// 
			this.File.Caption = "File #";
			this.File.Name = "File";
			this.File.Pinned = true;
			this.File.Width = 60;
			// 
			// Status
			// 
			this.Status.Caption = "Status";
			this.Status.Name = "Status";
			this.Status.Pinned = false;
			this.Status.Width = 60;
			// 
			// TypeComp
			// 
			this.TypeComp.Caption = "Comp%";
			this.TypeComp.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.TypeComp.Name = "TypeComp";
			this.TypeComp.Width = 60;
			// 
			// TypeBOD
			// 
			this.TypeBOD.Caption = "Bytes on Disk";
			this.TypeBOD.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.TypeBOD.Name = "TypeBOD";
			// 
			// TypeBytes
			// 
			this.TypeBytes.Caption = "Bytes";
			this.TypeBytes.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.TypeBytes.Name = "TypeBytes";
			// 
			// TypeRecords
			// 
			this.TypeRecords.Caption = "Records";
			this.TypeRecords.CellStyle.HorzAlignment = System.Drawing.StringAlignment.Far;
			this.TypeRecords.Name = "TypeRecords";
			// 
			// Type
			// 
			this.Type.Caption = "Record Type/File";
			this.Type.Name = "Type";
			this.Type.Pinned = true;
			this.Type.Width = 200;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 24);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(742, 347);
			this.tabControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.FileList);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(734, 321);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Files";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// FileList
			// 
			this.FileList.Columns.Add(this.File);
			this.FileList.Columns.Add(this.Status);
			this.FileList.Columns.Add(this.ID);
			this.FileList.Columns.Add(this.MinTime);
			this.FileList.Columns.Add(this.MaxTime);
			this.FileList.Columns.Add(this.Count);
			this.FileList.Columns.Add(this.Bytes);
			this.FileList.Columns.Add(this.BytesOnDisk);
			this.FileList.Columns.Add(this.Comp);
			this.FileList.Columns.Add(this.OriginSystem);
			this.FileList.Columns.Add(this.LoadTime);
			this.FileList.Columns.Add(this.DumpSystem);
			this.FileList.Columns.Add(this.DumpTime);
			this.FileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileList.LineStyle = Infralution.Controls.VirtualTree.LineStyle.Dotted;
			this.FileList.Location = new System.Drawing.Point(3, 3);
			this.FileList.MainColumn = this.File;
			this.FileList.Name = "FileList";
			this.FileList.RowBindings.Add(this.objectRowBinding2);
			this.FileList.RowBindings.Add(this.objectRowBinding1);
			this.FileList.SettingsDir = null;
			this.FileList.ShowRootRow = false;
			this.FileList.ShowRowHeaders = true;
			this.FileList.Size = new System.Drawing.Size(728, 315);
			this.FileList.SortColumnName = null;
			this.FileList.TabIndex = 3;
			this.FileList.GetRowData += new Infralution.Controls.VirtualTree.GetRowDataHandler(this.virtualTree1_GetRowData);
			// 
			// objectRowBinding2
			// 
			objectCellBinding1.Column = this.ID;
			objectCellBinding1.Field = "OriginShortName";
			objectCellBinding2.Column = this.OriginSystem;
			objectCellBinding2.Field = "OriginSystem";
			objectCellBinding3.Column = this.LoadTime;
			objectCellBinding3.Field = "LoadTime";
			objectCellBinding3.Format = "{0:yyyy-MM-dd HH:mm:ss}";
			objectCellBinding4.Column = this.DumpSystem;
			objectCellBinding4.Field = "DumpSystem";
			objectCellBinding5.Column = this.DumpTime;
			objectCellBinding5.Field = "DumpTime";
			objectCellBinding5.Format = "{0:yyyy-MM-dd HH:mm:ss}";
			objectCellBinding6.Column = this.MinTime;
			objectCellBinding6.Field = "MinTime";
			objectCellBinding6.Format = "{0:yyyy-MM-dd HH:mm:ss}";
			objectCellBinding7.Column = this.MaxTime;
			objectCellBinding7.Field = "MaxTime";
			objectCellBinding7.Format = "{0:yyyy-MM-dd HH:mm:ss}";
			objectCellBinding8.Column = this.Bytes;
			objectCellBinding8.Field = "TotalBytes";
			objectCellBinding8.Format = "{0:N0}";
			objectCellBinding9.Column = this.BytesOnDisk;
			objectCellBinding9.Field = "DiskBytes";
			objectCellBinding9.Format = "{0:N0}";
			objectCellBinding10.Column = this.Count;
			objectCellBinding10.Field = "RecordCount";
			objectCellBinding10.Format = "{0:N0}";
			objectCellBinding11.Column = this.Comp;
			objectCellBinding11.Field = "Comp";
			objectCellBinding11.Format = "{0:##0%}";
			objectCellBinding12.Column = this.File;
			objectCellBinding12.Field = "FileID";
			objectCellBinding28.Column = this.Status;
			objectCellBinding28.Field = "Status";
			this.objectRowBinding2.CellBindings.Add(objectCellBinding1);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding2);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding3);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding4);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding5);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding6);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding7);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding8);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding9);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding10);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding11);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding12);
			this.objectRowBinding2.CellBindings.Add(objectCellBinding28);
			this.objectRowBinding2.ChildProperty = "TypeInfo";
			this.objectRowBinding2.Name = "objectRowBinding2";
			this.objectRowBinding2.TypedListName = "SmfDatasetInfo";
			// 
			// objectRowBinding1
			// 
			objectCellBinding13.Column = this.ID;
			objectCellBinding13.Field = "RecordType";
			objectCellBinding13.Format = "Type {0}";
			objectCellBinding14.Column = this.Count;
			objectCellBinding14.Field = "Count";
			objectCellBinding14.Format = "{0:N0}";
			objectCellBinding15.Column = this.Bytes;
			objectCellBinding15.Field = "Bytes";
			objectCellBinding15.Format = "{0:N0}";
			objectCellBinding16.Column = this.BytesOnDisk;
			objectCellBinding16.Field = "BytesOnDisk";
			objectCellBinding16.Format = "{0:N0}";
			objectCellBinding17.Column = this.Comp;
			objectCellBinding17.Field = "Comp";
			objectCellBinding17.Format = "{0:##0%}";
			this.objectRowBinding1.CellBindings.Add(objectCellBinding13);
			this.objectRowBinding1.CellBindings.Add(objectCellBinding14);
			this.objectRowBinding1.CellBindings.Add(objectCellBinding15);
			this.objectRowBinding1.CellBindings.Add(objectCellBinding16);
			this.objectRowBinding1.CellBindings.Add(objectCellBinding17);
			this.objectRowBinding1.Name = "objectRowBinding1";
			this.objectRowBinding1.ParentProperty = "Parent";
			this.objectRowBinding1.TypedListName = "SmfDatasetTypeInfo";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.RecordList);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(734, 430);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Record Types";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// RecordList
			// 
			this.RecordList.Columns.Add(this.Type);
			this.RecordList.Columns.Add(this.TypeRecords);
			this.RecordList.Columns.Add(this.TypeBytes);
			this.RecordList.Columns.Add(this.TypeBOD);
			this.RecordList.Columns.Add(this.TypeComp);
			this.RecordList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RecordList.LineStyle = Infralution.Controls.VirtualTree.LineStyle.Dotted;
			this.RecordList.Location = new System.Drawing.Point(3, 3);
			this.RecordList.MainColumn = this.Type;
			this.RecordList.Name = "RecordList";
			this.RecordList.RowBindings.Add(this.rowBindingTypeStats);
			this.RecordList.RowBindings.Add(this.rowBindingTypeFile);
			this.RecordList.SettingsDir = null;
			this.RecordList.ShowRootRow = false;
			this.RecordList.ShowRowHeaders = true;
			this.RecordList.Size = new System.Drawing.Size(728, 424);
			this.RecordList.SortColumnName = null;
			this.RecordList.TabIndex = 4;
			this.RecordList.GetRowData += new Infralution.Controls.VirtualTree.GetRowDataHandler(this.virtualTree2_GetRowData);
			// 
			// rowBindingTypeStats
			// 
			objectCellBinding18.Column = this.TypeComp;
			objectCellBinding18.Field = "Comp";
			objectCellBinding18.Format = "{0:##0%}";
			objectCellBinding19.Column = this.TypeBOD;
			objectCellBinding19.Field = "BytesOnDisk";
			objectCellBinding19.Format = "{0:N0}";
			objectCellBinding20.Column = this.TypeBytes;
			objectCellBinding20.Field = "Bytes";
			objectCellBinding20.Format = "{0:N0}";
			objectCellBinding21.Column = this.TypeRecords;
			objectCellBinding21.Field = "Count";
			objectCellBinding21.Format = "{0:N0}";
			objectCellBinding22.Column = this.Type;
			objectCellBinding22.Field = "RecordType";
			objectCellBinding22.Format = "Type {0}";
			this.rowBindingTypeStats.CellBindings.Add(objectCellBinding18);
			this.rowBindingTypeStats.CellBindings.Add(objectCellBinding19);
			this.rowBindingTypeStats.CellBindings.Add(objectCellBinding20);
			this.rowBindingTypeStats.CellBindings.Add(objectCellBinding21);
			this.rowBindingTypeStats.CellBindings.Add(objectCellBinding22);
			this.rowBindingTypeStats.ChildProperty = "TypeFiles";
			this.rowBindingTypeStats.Name = "rowBindingTypeStats";
			this.rowBindingTypeStats.TypedListName = "TypeStats";
			// 
			// rowBindingTypeFile
			// 
			objectCellBinding23.Column = this.TypeComp;
			objectCellBinding23.Field = "Comp";
			objectCellBinding23.Format = "{0:##0%}";
			objectCellBinding24.Column = this.TypeBOD;
			objectCellBinding24.Field = "BytesOnDisk";
			objectCellBinding24.Format = "{0:N0}";
			objectCellBinding25.Column = this.TypeBytes;
			objectCellBinding25.Field = "Bytes";
			objectCellBinding25.Format = "{0:N0}";
			objectCellBinding26.Column = this.TypeRecords;
			objectCellBinding26.Field = "Count";
			objectCellBinding26.Format = "{0:N0}";
			objectCellBinding27.Column = this.Type;
			objectCellBinding27.Field = "ShortName";
			this.rowBindingTypeFile.CellBindings.Add(objectCellBinding23);
			this.rowBindingTypeFile.CellBindings.Add(objectCellBinding24);
			this.rowBindingTypeFile.CellBindings.Add(objectCellBinding25);
			this.rowBindingTypeFile.CellBindings.Add(objectCellBinding26);
			this.rowBindingTypeFile.CellBindings.Add(objectCellBinding27);
			this.rowBindingTypeFile.Name = "rowBindingTypeFile";
			this.rowBindingTypeFile.ParentProperty = "Parent";
			this.rowBindingTypeFile.TypedListName = "SmfDatasetTypeInfo";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.deleteExpired);
			this.panel1.Controls.Add(this.buttonOK);
			this.panel1.Controls.Add(this.dataRetention);
			this.panel1.Controls.Add(this.showExpired);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 371);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(742, 46);
			this.panel1.TabIndex = 11;
			// 
			// deleteExpired
			// 
			this.deleteExpired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteExpired.Location = new System.Drawing.Point(242, 11);
			this.deleteExpired.Name = "deleteExpired";
			this.deleteExpired.Size = new System.Drawing.Size(109, 23);
			this.deleteExpired.TabIndex = 9;
			this.deleteExpired.Text = "Delete Expired";
			this.deleteExpired.UseVisualStyleBackColor = true;
			this.deleteExpired.Click += new System.EventHandler(this.deleteExpiredDataToolStripMenuItem_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK.Location = new System.Drawing.Point(655, 11);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 10;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// dataRetention
			// 
			this.dataRetention.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dataRetention.Location = new System.Drawing.Point(12, 11);
			this.dataRetention.Name = "dataRetention";
			this.dataRetention.Size = new System.Drawing.Size(109, 23);
			this.dataRetention.TabIndex = 7;
			this.dataRetention.Text = "Data Retention";
			this.dataRetention.UseVisualStyleBackColor = true;
			this.dataRetention.Click += new System.EventHandler(this.dataRetentionToolStripMenuItem_Click);
			// 
			// showExpired
			// 
			this.showExpired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.showExpired.Location = new System.Drawing.Point(127, 11);
			this.showExpired.Name = "showExpired";
			this.showExpired.Size = new System.Drawing.Size(109, 23);
			this.showExpired.TabIndex = 8;
			this.showExpired.Text = "Show Expired";
			this.showExpired.UseVisualStyleBackColor = true;
			this.showExpired.Click += new System.EventHandler(this.showExpiredDataToolStripMenuItem_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(742, 24);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.dataRetentionToolStripMenuItem,
            this.deleteExpiredDataToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.editToolStripMenuItem.Text = "&Edit";
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.deleteToolStripMenuItem.Text = "&Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// dataRetentionToolStripMenuItem
			// 
			this.dataRetentionToolStripMenuItem.Name = "dataRetentionToolStripMenuItem";
			this.dataRetentionToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.dataRetentionToolStripMenuItem.Text = "Data Retention...";
			this.dataRetentionToolStripMenuItem.Click += new System.EventHandler(this.dataRetentionToolStripMenuItem_Click);
			// 
			// deleteExpiredDataToolStripMenuItem
			// 
			this.deleteExpiredDataToolStripMenuItem.Name = "deleteExpiredDataToolStripMenuItem";
			this.deleteExpiredDataToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.deleteExpiredDataToolStripMenuItem.Text = "Delete Expired Data";
			this.deleteExpiredDataToolStripMenuItem.Click += new System.EventHandler(this.deleteExpiredDataToolStripMenuItem_Click);
			// 
			// ManageData
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(742, 417);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(600, 300);
			this.Name = "ManageData";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Catalog - EasySMF";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManageData_FormClosing);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ManageData_HelpRequested);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.FileList)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RecordList)).EndInit();
			this.panel1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
