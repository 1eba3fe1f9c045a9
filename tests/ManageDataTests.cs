/*
 * Runs the catalog and select forms against real repositories on an STA thread and checks both the
 * forms' lists and the files left on disk. Each test loads record sets through RepoData, and every
 * load becomes a numbered dataset directory with one data file per type and subtype, such as
 * 030002 for type 30 subtype 2. Menu handlers are called by name through GuiStartTests.Invoke. Any
 * modal box a handler opens is answered by a Ui.Poll callback set up before the call, because the
 * handler does not return while the box is open. Afterwards a new RepositoryX on the same
 * directory checks what persisted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Catalog;
using EasySMF;
using Infralution.Controls.VirtualTree;
using Xunit;

/// <summary>
/// Data > Catalog (ManageData: delete, Show Expired, Delete Expired) and Data > Select, run as
/// forms on repositories of two loads.
/// </summary>
[Collection("WinForms")]
public class ManageDataTests : IDisposable
{
	readonly List<string> made = new List<string>();

	public void Dispose()
	{
		RepoData.Remove(made);
	}

	[Fact]
	public void Delete_DatasetThenRecordType_LoadingDatasetRefused()
	{
		string dir = RepoData.NewRepository(made);
		var repo = new RepositoryX.RepositoryX(dir, x => true);
		// Two loads a day apart become datasets 1 and 2.
		Load(repo, RepoData.Records(30, RepoData.T0));
		Load(repo, RepoData.Records(30, RepoData.T0.AddDays(1)));
		List<string> messages = new List<string>();

		Ui.RunSta(() => {
			ManageData md = new ManageData(repo);
			md.Show();
			VirtualTree fileList = Ui.Field<VirtualTree>(md, "FileList");
			Select(fileList, r => r is SmfDatasetInfo && ((SmfDatasetInfo)r).FileID == 1);
			GuiStartTests.Invoke(md, "deleteToolStripMenuItem_Click");
			// After the delete only dataset 2 is left in the list.
			Assert.Equal(new object[] { 2 }, fileList.RootRow.ChildRows.Select(r => (object)((SmfDatasetInfo)r.Item).FileID));

			// The second tab lists record types across the repository, and the same delete handler
			// removes a whole type there.
			Ui.Field<TabControl>(md, "tabControl1").SelectedIndex = 1;
			VirtualTree recordList = Ui.Field<VirtualTree>(md, "RecordList");
			Select(recordList, r => r is TypeStats && ((TypeStats)r).RecordType == 70);
			GuiStartTests.Invoke(md, "deleteToolStripMenuItem_Click");
			// Type 70 is gone from every dataset and only type 30 remains.
			Assert.Equal(new object[] { 30 }, recordList.RootRow.ChildRows.Select(r => (object)((TypeStats)r.Item).RecordType));
			md.Close();

			// a load in progress holds its dataset's lock file
			DataRepository.FileWriter loading = repo.GetFileWriter("SYSC", "loading.smf");
			md = new ManageData(repo);
			md.Show();
			fileList = Ui.Field<VirtualTree>(md, "FileList");
			Select(fileList, r => r is SmfDatasetInfo && ((SmfDatasetInfo)r).FileID == 3);
			// The poll is set up before the delete call because the refusal appears in a modal
			// box; it records the box's text and stops once one box has been closed.
			Ui.Poll(() => {
				string caption, text = Ui.CloseMessageBox(out caption);
				if(text != null)
					messages.Add(text);
				return text != null;
			});
			GuiStartTests.Invoke(md, "deleteToolStripMenuItem_Click");
			md.Close();
			// The writer is closed only after the refused delete, so the lock was held during the
			// attempt.
			loading.Close(false);
		});

		Assert.Equal(new[] { "Cannot delete data that is currently loading." }, messages);
		// Dataset 1's directory is removed from disk, not only hidden from the list.
		Assert.False(Directory.Exists(Path.Combine(dir, "1")));
		// Deleting type 70 removed its data file from dataset 2; the .xml files are left out of
		// the comparison.
		Assert.Equal(new[] { "030002", "030005" }, Directory.GetFiles(Path.Combine(dir, "2")).Select(Path.GetFileName).Where(f => !f.EndsWith(".xml")).OrderBy(f => f));
		// Dataset 3 still exists because its delete was refused.
		Assert.True(Directory.Exists(Path.Combine(dir, "3")));
		var catalog = new RepositoryX.RepositoryX(dir, x => true);
		Assert.Equal(new[] { 2, 3 }, catalog.Files.Select(f => f.FileID));
		Assert.Equal(new[] { "30/2", "30/5" }, catalog.GetTypesAndSubtypes().Select(x => x.Key + "/" + x.Value));
	}

	[Fact]
	public void ShowAndDeleteExpired_FollowTheMostSpecificRule()
	{
		string dir = RepoData.NewRepository(made);
		var repo = new RepositoryX.RepositoryX(dir, x => true);
		Load(repo, RepoData.Records(30, RepoData.T0));                     // years old
		Load(repo, RepoData.Records(30, DateTime.Now.AddHours(-1)));        // recent
		// Default: 5 days; type 30: 100,000 days; type 30 subtype 5: 5 days again.
		repo.UpdateRetentionList(new List<DataRetention> {
			new DataRetention { SmfType = -1, SubType = -1, DataAge = 5 },
			new DataRetention { SmfType = 30, SubType = -1, DataAge = 100000 },
			new DataRetention { SmfType = 30, SubType = 5, DataAge = 5 },
		});
		// AnswerExpired fills these with the expired data dialog's lines, one list for Show
		// Expired and one for Delete Expired.
		List<string> shown = null, deleted = null;

		Ui.RunSta(() => {
			ManageData md = new ManageData(repo);
			md.Show();
			// Show Expired is answered with Cancel, so nothing may be deleted; dataset 1 still has
			// its three data files (30/2, 30/5, 70/1).
			Ui.Poll(() => AnswerExpired(ref shown, DialogResult.Cancel));
			GuiStartTests.Invoke(md, "showExpiredDataToolStripMenuItem_Click");
			Assert.Equal(3, Directory.GetFiles(Path.Combine(dir, "1")).Count(f => !f.EndsWith(".xml")));

			Ui.Poll(() => AnswerExpired(ref deleted, DialogResult.OK));
			GuiStartTests.Invoke(md, "deleteExpiredDataToolStripMenuItem_Click");
			VirtualTree fileList = Ui.Field<VirtualTree>(md, "FileList");
			// After Delete Expired, dataset 1 keeps only its 10 type 30 subtype 2 records, while
			// the recent dataset 2 keeps all 30.
			Assert.Equal(new object[] { 10L, 30L }, fileList.RootRow.ChildRows.Select(r => (object)((SmfDatasetInfo)r.Item).RecordCount));
			md.Close();
		});

		// Type 70 has no rule of its own, so the 5-day default applies and the years-old 70/1 has
		// expired. 30/5 has its own 5-day rule, while 30/2 falls under the 100,000-day type 30
		// rule and is kept. Dataset 2 is an hour old and under every limit.
		Assert.Equal(new[] { "1 30/5", "1 70/1" }, shown);
		// Delete Expired offers the same list that Show Expired showed.
		Assert.Equal(shown, deleted);
		Assert.Equal(new[] { "030002" }, Directory.GetFiles(Path.Combine(dir, "1")).Select(Path.GetFileName).Where(f => !f.EndsWith(".xml")));
		Assert.Equal(3, Directory.GetFiles(Path.Combine(dir, "2")).Count(f => !f.EndsWith(".xml")));
		var catalog = new RepositoryX.RepositoryX(dir, x => true);
		Assert.Equal(new[] { "30:10" }, catalog.Files.Single(f => f.FileID == 1).TypeInfo.Select(t => t.RecordType + ":" + t.Count));
		// Nothing is left due for deletion once the expired data is gone.
		Assert.Empty(catalog.FilesDueForDeletion());
	}

	[Fact]
	public void SelectData_ReportsReadOnlyTheCheckedDatasets()
	{
		string dir = RepoData.NewRepository(made);
		var repo = new RepositoryX.RepositoryX(dir, x => true);
		// Dataset 1 gets 20 SYSA records and dataset 2 gets 10 SYSC records with the same times,
		// so only the system and the count tell them apart.
		Load(repo, Enumerable.Range(0, 20).Select(i => RepoData.Record(30, 2, RepoData.T0.AddSeconds(i), "SYSA", 100)).ToList());
		Load(repo, Enumerable.Range(0, 10).Select(i => RepoData.Record(30, 2, RepoData.T0.AddSeconds(i), "SYSC", 100)).ToList());
		// Everything is selected first, so the dialog's unchecking is what narrows the selection.
		repo.SelectAll();
		DialogResult result = DialogResult.None;

		Ui.RunSta(() => {
			// The callback does nothing until a SelectData form is visible, then unchecks dataset
			// 1 and clicks OK.
			Ui.Poll(() => {
				SelectData open = Ui.Open<SelectData>();
				if(open == null || !open.Visible)
					return false;
				ListView list = (ListView)open.Controls.Find("fileList", true)[0];
				// Single throws unless exactly one row belongs to dataset 1.
				list.Items.Cast<ListViewItem>().Single(i => ((SmfDatasetInfo)i.Tag).FileID == 1).Checked = false;
				((Button)open.Controls.Find("okButton", true)[0]).PerformClick();
				return true;
			});
			// ShowDialog returns only after the poll clicked OK.
			result = new SelectData(repo).ShowDialog();
		});

		Assert.Equal(DialogResult.OK, result);
		Assert.Equal(new[] { 2 }, repo.Selected.Select(f => f.FileID));
		// SYSA's records are all in the unchecked dataset 1, so only SYSC is reported.
		Assert.Equal(new[] { "SYSC" }, repo.GetSystemsForTime(DateTime.MinValue, DateTime.MaxValue));
		Assert.Equal(10, repo.SMFRecordsFromSelectedFiles(DateTime.MinValue, DateTime.MaxValue, 30, 2, new DataCache.DataCacheBackgroundWorker(), null).Count());
	}

	// ---- helpers ----

	void Load(RepositoryX.RepositoryX repo, List<byte[]> records)
	{
		// Each load reads from a new temporary directory, so the reused name in.smf never
		// collides; RepoData.Load must return null.
		Assert.Null(RepoData.Load(repo, Path.Combine(RepoData.TempDir(made), "in.smf"), records));
	}

	static void Select(VirtualTree tree, Func<object, bool> which)
	{
		// Single throws when no row or several rows match, so a wrong predicate fails at once.
		tree.SelectRow(tree.RootRow.ChildRows.Single(r => which(r.Item)), true);
	}

	/// <summary>
	/// When the expired data dialog is open: notes its lines as "file type/subtype" and closes it
	/// with the answer.
	/// </summary>
	static bool AnswerExpired(ref List<string> lines, DialogResult answer)
	{
		ExpiredData open = Ui.Open<ExpiredData>();
		if(open == null || !open.Visible)
			return false;
		ListView list = (ListView)open.Controls.Find("list", true)[0];
		// Columns 0, 2 and 3 hold the file ID, type and subtype, giving lines such as "1 30/5".
		lines = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[2].Text + "/" + i.SubItems[3].Text).ToList();
		// Setting DialogResult on the modal form closes it and makes its ShowDialog return this
		// answer.
		open.DialogResult = answer;
		return true;
	}
}
