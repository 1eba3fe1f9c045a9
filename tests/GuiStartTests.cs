using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EasySMF;
using Microsoft.Win32;
using Xunit;

// Form1 runs for real under Xvfb, each test on its own UI thread. The program's message boxes and
// folder dialogs are modal; a timer on the UI thread (DialogWatcher) answers them, records every
// message, and picks the folder a test wants.
[Collection("WinForms")]
public class GuiStartTests : IDisposable
{
	const string EasySMFKey = @"Software\EasySMF";
	readonly List<string> made = new List<string>();

	public void Dispose()
	{
		RepoData.Remove(made);
	}

	[Fact]
	public void FirstStartCreatesRepositoryAndShowsMainWindowInEvaluation()
	{
		string dir = RepoData.TempDir(made);
		RunGui(null, w => {
			w.Folder = dir;
			Form1 form = new Form1();
			form.Show();     // first show: help file, "Choose Data Repository Location", New
			w.WaitFor(() => form.Text == "EasySMF - " + dir);

			Assert.Contains(w.Messages, m => m.StartsWith("Error Opening Help:"));
			Assert.Contains(w.Messages, m => m.StartsWith("Choose Data Repository Location:"));
			Assert.True(File.Exists(Path.Combine(dir, DataRepository.Repository.CatalogName)));
			Assert.Equal(dir, RecentRepository());
			Assert.True(form.Visible);
			Assert.Equal(new[] { "&File", "&Edit", "&Data", "&Tools", "&Help" },
				form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
			Assert.True(Ui.Field<Control>(form, "TimeSelector").Visible);
			Control tree = Ui.Field<Control>(form, "virtualTree1");
			Assert.True(tree.Visible);
			Assert.NotNull(((Infralution.Controls.VirtualTree.VirtualTree)tree).DataSource);
			Assert.StartsWith("Evaluation period expires", Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
			form.Close();
		});
	}

	[Fact]
	public void OpeningFolderThatIsNoRepositoryGivesMessageAndKeepsRepository()
	{
		string repo = RepoData.NewRepository(made);
		string other = RepoData.NewRepository(made);
		string notRepo = RepoData.TempDir(made);
		RunGui(repo, w => {
			Form1 form = new Form1();
			form.Show();
			w.WaitFor(() => form.Text == "EasySMF - " + repo);

			w.Folder = notRepo;
			Invoke(form, "openSMFRepositoryToolStripMenuItem_Click");
			Assert.Contains("Repository Error: Could not find a repository catalog in folder " + notRepo, w.Messages);
			Assert.Equal("EasySMF - " + repo, form.Text);

			// A real repository opens, and the one before it moves into the recent list.
			w.Folder = other;
			Invoke(form, "openSMFRepositoryToolStripMenuItem_Click");
			Assert.Equal("EasySMF - " + other, form.Text);
			Assert.Equal(repo, Ui.Field<ToolStripMenuItem>(form, "MRU1").Tag);
			Invoke(form, "OpenMRURepository", Ui.Field<ToolStripMenuItem>(form, "MRU1"), EventArgs.Empty);
			Assert.Equal("EasySMF - " + repo, form.Text);
			form.Close();
		});
	}

	[Fact]
	public void RepositoryOfLaterVersionIsNotOpened()
	{
		string repo = RepoData.NewRepository(made);
		string later = RepoData.NewRepository(made);
		using(System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + Path.Combine(later, DataRepository.Repository.CatalogName))) {
			conn.Open();
			using(System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("UPDATE [settings] SET [value] = @v WHERE [name] = 'minversion';", conn)) {
				cmd.Parameters.AddWithValue("@v", (Catalog.CatalogDB.ReadVersion + 1).ToString());
				Assert.Equal(1, cmd.ExecuteNonQuery());
			}
		}
		RunGui(repo, w => {
			Form1 form = new Form1();
			form.Show();
			w.WaitFor(() => form.Text == "EasySMF - " + repo);
			w.Folder = later;
			Invoke(form, "openSMFRepositoryToolStripMenuItem_Click");
			Assert.Contains(w.Messages, m => m.StartsWith("Open failed: Unable to open database - it appears to be from a later version"));
			Assert.Equal("EasySMF - " + repo, form.Text);
			Assert.Equal(repo, RecentRepository());
			form.Close();
		});
	}

	[Fact]
	public void RefusedLicenceKeyLeavesEvaluationMode()
	{
		string repo = RepoData.NewRepository(made);
		RunGui(repo, w => {
			Form1 form = new Form1();
			form.Show();
			w.WaitFor(() => form.Text == "EasySMF - " + repo);
			string status = Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;

			bool typed = false;
			string refusal = null;
			w.OtherForm = f => {
				if(!(f is EasySMFLicenseInstallForm)) {
					return;
				}
				if(!typed) {
					typed = true;
					f.Controls.Find("keyText", true)[0].Text = "AAAAA-BBBBB-CCCCC-DDDDD";
					Button install = (Button)f.Controls.Find("installButton", true)[0];
					f.BeginInvoke(new MethodInvoker(install.PerformClick));
				} else if(f.Controls.Find("errorLabel", true)[0].Text.Length > 0) {
					refusal = f.Controls.Find("errorLabel", true)[0].Text;
					f.DialogResult = DialogResult.Cancel;
				}
			};
			Invoke(form, "installLicenseToolStripMenuItem_Click");

			Assert.Equal("The license key is not valid.", refusal);
			Assert.True(Ui.Field<bool>(form, "evalmode"));
			Assert.Null(typeof(Form1).GetField("license", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
			Assert.Equal(status, Ui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
			Assert.StartsWith("Evaluation period expires", status);
			form.Close();
		});
	}

	[Fact]
	public void DataCacheEmptyAndVacuumRunAfterConfirmation()
	{
		string repo = RepoData.NewRepository(made);
		RunGui(repo, w => {
			Form1 form = new Form1();
			form.Show();
			w.WaitFor(() => form.Text == "EasySMF - " + repo);
			Invoke(form, "emptyDataCacheToolStripMenuItem_Click");
			Invoke(form, "vacuumToolStripMenuItem_Click");
			Assert.Contains(w.Messages, m => m.StartsWith("Clear Data Cache?:"));
			Assert.Contains(w.Messages, m => m.StartsWith("Vacuum Data Cache?:"));
			form.Close();
		});
	}

	[Fact]
	public void SendToExcelFillsNewSheetWithReportRows()
	{
		string repo = RepoData.NewRepository(made);
		RunGui(repo, w => {
			Form1 form = new Form1();
			form.Show();
			w.WaitFor(() => form.Text == "EasySMF - " + repo);
			TableReport report = new TableReport();
			typeof(Form1).GetField("currentReport", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, report);

			Invoke(form, "ExportExcelClick");
			Microsoft.Office.Interop.Excel.Workbook wb = Ui.Field<Microsoft.Office.Interop.Excel.Workbook>(form, "xlwb");
			Microsoft.Office.Interop.Excel.Worksheet sheet = wb.ActiveSheet;
			int sheets = wb.Worksheets.Count;
			Assert.Equal("Jobs by system", sheet.Name);     // ':' is not allowed in a sheet name
			Assert.Equal("Job", Cell(sheet, 1, 1));
			Assert.Equal(7, Cell(sheet, 3, 2));
			Assert.Equal("JOBC", Cell(sheet, 4, 1));
			Assert.True(Ui.Field<Microsoft.Office.Interop.Excel.Application>(form, "xl").Visible);

			// With rows selected only those go, to a new sheet of the same workbook.
			report.Selected = 1;
			Invoke(form, "ExportExcelClick");
			Assert.Same(wb, Ui.Field<Microsoft.Office.Interop.Excel.Workbook>(form, "xlwb"));
			Assert.Equal(sheets + 1, wb.Worksheets.Count);
			Assert.Equal("JOBA", Cell(wb.ActiveSheet, 2, 1));
			Assert.Null(Cell(wb.ActiveSheet, 3, 1));
			form.Close();
		});
	}

	internal static object Cell(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column)
	{
		return ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[row, column]).Value2;
	}

	/// <summary>A report with a fixed table: three jobs, the first one selected when Selected is 1.</summary>
	class TableReport : Reports.Report
	{
		public int Selected;
		public override string ReportTitle { get { return "Jobs: by system"; } }
		public override bool ShowingData { get { return true; } }
		public override bool CanWriteExcel { get { return true; } }
		public override int SelectedRows { get { return Selected; } }
		public override int DataRows { get { return 3; } }
		public override void Show() { }

		public override IEnumerable<object[]> ExportRows(bool selectedOnly)
		{
			yield return new object[] { "Job", "Steps" };
			yield return new object[] { "JOBA", 1 };
			if(!selectedOnly) {
				yield return new object[] { "JOBB", 7 };
				yield return new object[] { "JOBC", 2 };
			}
		}
	}

	// ---- helpers ----

	static string RecentRepository()
	{
		using(RegistryKey key = Registry.CurrentUser.OpenSubKey(EasySMFKey + @"\Repository")) {
			return key == null ? null : key.GetValue("0") as string;
		}
	}

	internal static void Invoke(object o, string method, params object[] args)
	{
		if(args.Length == 0) {
			args = new object[] { o, EventArgs.Empty };
		}
		o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
	}

	/// <summary>
	/// Runs body on a new UI thread with a dialog watcher, the program's registry settings set
	/// for the test (recent repository, no update checks) and put back afterwards.
	/// </summary>
	internal static void RunGui(string recentRepository, Action<DialogWatcher> body)
	{
		Exception failure = null;
		Thread t = new Thread(() => {
			// Mono's WindowsFormsSynchronizationContext posts through one control, made on the
			// first UI thread of the process; a new one here lets background workers report back
			// to this thread, as they do to the program's one UI thread.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
			Control invoker = new Control();
			invoker.CreateControl();
			typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, invoker);
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			using(new RegistrySnapshot(EasySMFKey))
			using(DialogWatcher w = new DialogWatcher()) {
				try {
					using(RegistryKey key = Registry.CurrentUser.CreateSubKey(EasySMFKey)) {
						key.SetValue("VersionCheckDate", DateTime.Now.ToString("o"));
						key.SetValue("KeyCheckDate", DateTime.Now.ToString("o"));
						key.DeleteValue("KeyUpdateUrl", false);
					}
					using(RegistryKey key = Registry.CurrentUser.CreateSubKey(EasySMFKey + @"\Repository")) {
						foreach(string name in key.GetValueNames()) {
							key.DeleteValue(name);
						}
						if(recentRepository != null) {
							key.SetValue("0", recentRepository);
						}
					}
					body(w);
				} catch(Exception e) {
					failure = e;
				}
				foreach(Form f in Application.OpenForms.Cast<Form>().ToList()) {
					f.Dispose();
				}
			}
		});
		t.SetApartmentState(ApartmentState.STA);
		t.IsBackground = true;
		t.Start();
		Assert.True(t.Join(TimeSpan.FromMinutes(2)), "the GUI thread did not finish");
		if(failure != null) {
			throw new Exception("GUI test failed: " + failure.Message, failure);
		}
	}

	/// <summary>
	/// Answers the modal dialogs of the thread it was made on: every message box is recorded as
	/// "caption: text" and answered Yes or OK; a folder dialog is given Folder and OK. Other forms
	/// go to OtherForm.
	/// </summary>
	internal class DialogWatcher : IDisposable
	{
		public readonly List<string> Messages = new List<string>();
		public string Folder;
		public Action<Form> OtherForm;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		public DialogWatcher()
		{
			timer.Interval = 100;
			timer.Tick += Tick;
			timer.Start();
		}

		void Tick(object sender, EventArgs e)
		{
			foreach(Form f in Application.OpenForms.Cast<Form>().ToList()) {
				if(!f.Visible || f.IsDisposed || f.InvokeRequired) {
					continue;
				}
				string type = f.GetType().FullName;
				if(type == "System.Windows.Forms.MessageBox+MessageBoxForm") {
					string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
					Messages.Add(f.Text + ": " + text);
					MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
					f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
				} else if(type == "System.Windows.Forms.CommonDialog+DialogForm") {
					FolderBrowserDialog fb = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) as FolderBrowserDialog;
					if(fb != null) {
						fb.SelectedPath = Folder;
						f.DialogResult = DialogResult.OK;
					}
				} else if(OtherForm != null) {
					OtherForm(f);
				}
			}
		}

		/// <summary>Lets the UI run until the condition holds (at most 30 s).</summary>
		public void WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			while(!condition()) {
				if(DateTime.Now > end) {
					throw new TimeoutException("condition not met; messages: " + string.Join(" | ", Messages));
				}
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}

	/// <summary>
	/// Keeps a copy of the values of a registry tree under HKCU and puts them back on Dispose.
	/// Keys are left in place: Mono keeps open keys in memory and writes them out later, so a
	/// deleted key could come back with the program's values.
	/// </summary>
	class RegistrySnapshot : IDisposable
	{
		string path;
		Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();

		public RegistrySnapshot(string path)
		{
			this.path = path;
			Save(path);
		}

		void Save(string sub)
		{
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(sub)) {
				if(key == null) {
					return;
				}
				saved[sub] = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
				foreach(string child in key.GetSubKeyNames()) {
					Save(sub + "\\" + child);
				}
			}
		}

		public void Dispose()
		{
			Restore(path);
		}

		void Restore(string sub)
		{
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(sub, true)) {
				if(key == null) {
					return;
				}
				Dictionary<string, object> values;
				saved.TryGetValue(sub, out values);
				foreach(string name in key.GetValueNames()) {
					if(values == null || !values.ContainsKey(name)) {
						key.DeleteValue(name);
					}
				}
				if(values != null) {
					foreach(KeyValuePair<string, object> v in values) {
						key.SetValue(v.Key, v.Value);
					}
				}
				// Written out now: Mono saves changed keys on a timer, which may not fire before exit.
				key.Flush();
				foreach(string child in key.GetSubKeyNames()) {
					Restore(sub + "\\" + child);
				}
			}
		}
	}
}
