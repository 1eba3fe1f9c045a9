/*
 * Runs the main window and the export form on the small job repository from JobRepository. It
 * checks the job list report, its Back navigation, Excel output, print controller and exported
 * gzip file. GuiStartTests.RunGui hosts each session with a DialogWatcher, whose WaitFor waits for
 * background work such as the report reaching ShowingData or the export button becoming enabled
 * again. OpenForm and ShowJobList bring the window to the point where the report shows both jobs
 * for the whole day, and each test then changes one thing. The export test loads its gzip file
 * into a new repository with Loader to show that every record survives.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasySMF;
using FileLoad;
using Infralution.Controls.VirtualTree;
using Reports;
using TimeRangeSelector;
using Xunit;

/// <summary>
/// The job list report in the main window (time range, Back, Excel) and File > Export Data, over
/// a repository holding SMF 30 records of two jobs on 2024-02-14: JOB1 ending at 10:32, JOB2 at
/// 11:32, and type 70 records between them.
/// </summary>
[Collection("WinForms")]
public class ReportTests : IDisposable
{
	static readonly DateTime Day = new DateTime(2024, 2, 14);
	/// <summary>
	/// The 250 ms part of T appears in the CSV as .25, and JOB1's job end is T plus 2 minutes,
	/// 10:32:15.25.
	/// </summary>
	static readonly DateTime T = new DateTime(2024, 2, 14, 10, 30, 15, 250);
	readonly List<string> made = new List<string>();

	public void Dispose()
	{
		RepoData.Remove(made);
	}

	[Fact]
	public void JobList_RunsForTimeRange_RerunsWhenItChanges_BackRestores()
	{
		string repo = JobRepository();
		GuiStartTests.RunGui(repo, w => {
			Form1 form = OpenForm(w, repo);
			TimeRange selector = Ui.Field<TimeRange>(form, "TimeSelector");
			// The whole day holds both jobs.
			JobListReport report = ShowJobList(w, form, Day, Day.AddDays(1));

			StringWriter csv = new StringWriter();
			report.WriteCSV(csv);
			Assert.Equal(new[] {
				"Job Name,Job Number,System,Start,End,CPU Time",
				"JOB1,JOB00042,SYSA,2024-02-14 01:00:30.00,2024-02-14 10:32:15.25,4.00 s",
				"JOB2,JOB00043,SYSA,2024-02-14 01:00:30.00,2024-02-14 11:32:15.25,2.50 s" },
				csv.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));

			// 10:00 to 11:00 holds only JOB1's records
			selector.Value = new TimeRangeValue { Start = Day.AddHours(10), End = Day.AddHours(11), NamedRange = Times.Custom };
			// The form's handler is called directly, with the selector as sender, after its value
			// has been set.
			GuiStartTests.Invoke(form, "TimeRangeChanged", selector, EventArgs.Empty);
			// ShowingData is awaited again because the report reruns for the new range.
			w.WaitFor(() => report.ShowingData);
			Assert.Equal(1, report.DataRows);
			// ElementAt(1) skips the first exported row, leaving JOB1 as the only data row.
			Assert.Equal("JOB1", report.ExportRows(false).ElementAt(1)[0]);

			// Back returns to the previous whole-day range, so both jobs show again.
			GuiStartTests.Invoke(form, "ForwardBack_Click", Ui.Field<ToolStripButton>(form, "Back"), EventArgs.Empty);
			w.WaitFor(() => report.ShowingData);
			Assert.Equal(2, report.DataRows);
			Assert.Equal(Day.AddDays(1), selector.EndTime);
			Assert.True(Ui.Field<ToolStripButton>(form, "Forward").Enabled);
			form.Close();
		});
	}

	[Fact]
	public void SendToExcel_AllRowsThenSelectedRowToNewWorkbook()
	{
		string repo = JobRepository();
		GuiStartTests.RunGui(repo, w => {
			Form1 form = OpenForm(w, repo);
			JobListReport report = ShowJobList(w, form, Day, Day.AddDays(1));

			// The handler keeps the workbook it writes to in the form's xlwb field.
			GuiStartTests.Invoke(form, "ExportExcelClick");
			Microsoft.Office.Interop.Excel.Workbook first = Ui.Field<Microsoft.Office.Interop.Excel.Workbook>(form, "xlwb");
			Microsoft.Office.Interop.Excel.Worksheet sheet = first.ActiveSheet;
			Assert.Equal("Job List", sheet.Name);
			// A1:F3 is the heading row plus two jobs across six columns.
			Assert.Equal("$A$1:$F$3", sheet.UsedRange.Address);
			Assert.Equal("Job Name", GuiStartTests.Cell(sheet, 1, 1));
			Assert.Equal("JOB1", GuiStartTests.Cell(sheet, 2, 1));
			// Row 3, column 5 is JOB2's end time, T plus 1 hour and 2 minutes.
			Assert.Equal("2024-02-14 11:32:15.25", GuiStartTests.Cell(sheet, 3, 5));

			CustomTree tree = (CustomTree)Ui.Field<Panel>(form, "ReportPanel").Controls[0];
			// Data row 1 is the second job, JOB2, and only that row is selected.
			tree.SelectRow(tree.DataRows(false)[1], true);
			GuiStartTests.Invoke(form, "newWorkbookToolStripMenuItem_Click");
			Microsoft.Office.Interop.Excel.Workbook second = Ui.Field<Microsoft.Office.Interop.Excel.Workbook>(form, "xlwb");
			// The new-workbook command must create a second workbook rather than reuse the first.
			Assert.NotSame(first, second);
			// Only the heading and the selected row are written, so the range ends at row 2.
			Assert.Equal("$A$1:$F$2", second.ActiveSheet.UsedRange.Address);
			Assert.Equal("JOB2", GuiStartTests.Cell(second.ActiveSheet, 2, 1));
			form.Close();
		});
	}

	[Fact]
	public void PrintDocument_AfterPreview_PrintGetsADocumentThePreviewLeftAlone()
	{
		string repo = JobRepository();
		GuiStartTests.RunGui(repo, w => {
			Form1 form = OpenForm(w, repo);
			JobListReport report = ShowJobList(w, form, Day, Day.AddDays(1));
			// Mono's print preview puts its controller in the document and leaves it there. Mono's
			// PrintDocument.Print needs an installed printer even with a PreviewPrintController, so
			// the print's document is checked for the printer's controller instead of printed.
			report.ReportPrintDocument.PrintController = new PreviewPrintController();
			// Even after a preview controller has been assigned, the report's document must give a
			// StandardPrintController when read.
			Assert.IsType<StandardPrintController>(report.ReportPrintDocument.PrintController);
			form.Close();
		});
	}

	[Fact]
	public void ExportData_GzipFileOfTheRangeLoadsBackWithSameRecordCount_AllWritesEveryRecord()
	{
		string dir = JobRepository();
		var repo = new RepositoryX.RepositoryX(dir, x => true);
		repo.Update();
		repo.SelectAll();
		// The full time span of the selected data becomes ExportData's bounds, while range picks
		// what is written.
		var all = repo.GetRecordTimeRange().Value;
		string file = Path.Combine(RepoData.TempDir(made), "export.smf.gz");
		List<string> status = new List<string>();
		GuiStartTests.RunGui(null, w => {
			// Both ranges write to the same path, so the file left behind comes from the All
			// export.
			foreach (TimeRangeValue range in new[] {
				new TimeRangeValue { Start = Day.AddHours(10), End = Day.AddHours(11), NamedRange = Times.Custom },
				new TimeRangeValue { NamedRange = Times.All } }) {
				ExportData xf = new ExportData(repo, all.Start, all.End, range);
				xf.Show();
				// Both record types in the repository start out checked.
				Assert.Equal(new object[] { 30, 70 }, Find<CheckedListBox>(xf, "typeList").CheckedItems.Cast<object>());
				Find<TextBox>(xf, "fileName").Text = file;
				Find<CheckBox>(xf, "compress").Checked = true;
				Find<Button>(xf, "exportButton").PerformClick();
				// The export button becoming enabled again is the signal that the export has
				// finished.
				w.WaitFor(() => Find<Button>(xf, "exportButton").Enabled);
				status.Add(Find<Label>(xf, "status").Text);
				xf.Close();
			}
		});

		// 10:00 to 11:00: JOB1's two records and the 60 type 70 records from 10:40:00 to 10:59:40;
		// All: every record, JOB2's job end (the newest record) too
		Assert.Equal(new[] { "62 records written to export.smf.gz", "124 records written to export.smf.gz" }, status);
		// 0x1F 0x8B is the gzip header, which shows that compress took effect.
		Assert.Equal(new byte[] { 0x1F, 0x8B }, File.ReadAllBytes(file).Take(2));
		string back = RepoData.NewRepository(made);
		var loaded = new RepositoryX.RepositoryX(back, x => true);
		FileLoadDetail load = new FileLoadDetail("TEST", file);
		// The exported file is loaded through Loader directly, without a form, and a null Message
		// means it loaded.
		Loader.LoadFromStream(loaded, load, new FileLoadStatus(), null, null, null);
		Assert.Null(load.Message);
		loaded.Update();
		// 124 = 4 job records + 120 type 70 records, the All export that overwrote the first one.
		Assert.Equal(124, loaded.Files.Single().RecordCount);
	}

	/// <summary>
	/// JOB1 (step end, job end), type 70 records every 20 s from 10:40 to 11:19:40, JOB2.
	/// </summary>
	string JobRepository()
	{
		string dir = RepoData.NewRepository(made);
		List<byte[]> records = new List<byte[]> {
			SmfReaderTests.Smf30(4, 1, "STEP1", 150, T),
			SmfReaderTests.Smf30(5, 1, "STEP1", 400, T.AddMinutes(2)),
		};
		// 120 records 20 s apart starting at 10:40 put the last one at 10:40 + 119 × 20 s =
		// 11:19:40.
		records.AddRange(Enumerable.Range(0, 120).Select(i => RepoData.Record(70, 1, Day.AddHours(10).AddMinutes(40).AddSeconds(20 * i), "SYSA", 300)));
		records.Add(SmfReaderTests.Smf30(4, 1, "STEP1", 250, T.AddHours(1), "JOB2", "JOB00043"));
		records.Add(SmfReaderTests.Smf30(5, 1, "STEP1", 250, T.AddHours(1).AddMinutes(2), "JOB2", "JOB00043"));
		// The source file is written into the repository directory itself and then loaded into it.
		RepoData.Load(new RepositoryX.RepositoryX(dir, x => true), Path.Combine(dir, "jobs.smf"), records);
		return dir;
	}

	/// <summary>The main window with the repository open and all its data selected (Data > Select).</summary>
	static Form1 OpenForm(GuiStartTests.DialogWatcher w, string repo)
	{
		Form1 form = new Form1();
		form.Show();
		// The window title shows the repository path once the repository is open.
		w.WaitFor(() => form.Text == "EasySMF - " + repo);
		RepositoryX.RepositoryX repos = Ui.Field<RepositoryX.RepositoryX>(form, "repos");
		// Update before SelectAll, so the selection covers the dataset already loaded.
		repos.Update();
		repos.SelectAll();
		return form;
	}

	/// <summary>Sets the time range and clicks the job list in the report tree, as the user does.</summary>
	static JobListReport ShowJobList(GuiStartTests.DialogWatcher w, Form1 form, DateTime start, DateTime end)
	{
		Ui.Field<TimeRange>(form, "TimeSelector").Value = new TimeRangeValue { Start = start, End = end, NamedRange = Times.Custom };
		VirtualTree menu = Ui.Field<VirtualTree>(form, "virtualTree1");
		// The Jobs category is found through each row item's private name field.
		Row category = menu.RootRow.ChildRows.Single(r => Ui.Field<string>(r.Item, "name") == "Jobs");
		Row item = category.ChildRows.Single(r => Ui.Field<Report>(r.Item, "report") is JobListReport);
		// A CellWidget for the job list row and the first column, built through its non-public
		// constructor, plays the clicked cell.
		object cell = Activator.CreateInstance(typeof(CellWidget), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
			null, new object[] { menu, item, menu.Columns[0] }, null);
		GuiStartTests.Invoke(form, "virtualTree1_CellClick", cell, EventArgs.Empty);
		JobListReport report = (JobListReport)Ui.Field<Report>(form, "currentReport");
		w.WaitFor(() => report.ShowingData);
		// The whole-day range set above must show both jobs before a test goes on.
		Assert.Equal(2, report.DataRows);
		return report;
	}

	static T Find<T>(Control parent, string name) where T : Control
	{
		// Find with true also searches nested controls, and [0] throws when no control has that
		// name.
		return (T)parent.Controls.Find(name, true)[0];
	}
}
