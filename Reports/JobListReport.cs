using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DataCache;
using DataRepository;
using Infralution.Controls.VirtualTree;
using SMF;

namespace Reports
{
	/// <summary>
	/// SMF type 30 jobs of the selected time range, one row per job: name, number, system, start
	/// (initiator select), end (job end record) and CPU time (TCB, SMF30CPT), plus the status and
	/// record count as columns shown on request. The jobs are gathered by the repository's
	/// JobListWorker from subtypes 1 to 5 on a background worker; a new run cancels one still
	/// going. Copy, CSV, Excel and print take the rows as the tree shows them.
	/// </summary>
	public class JobListReport : Report
	{
		private static readonly int[] subtypes = { 1, 2, 3, 4, 5 };
		private static readonly CustomTimeSpanConverterHundredths cpuFormat = new CustomTimeSpanConverterHundredths();

		private CustomTree tree;
		private Column colCpu;
		private List<Column> defaultHidden = new List<Column>();
		private DataCacheBackgroundWorker worker;
		private JobListWorker jobListWorker;
		private List<JobListItem> jobs;
		private bool showingData;

		public override string ReportTitle { get { return "Job List"; } }
		public override string ReportHeirarchy { get { return "Jobs"; } }
		public override int ReportSort { get { return 100; } }

		public override bool ShowingData { get { return showingData; } }
		public override bool IsVirtualTree { get { return true; } }
		public override bool CanWriteCSV { get { return true; } }
		public override bool CanWriteExcel { get { return true; } }
		public override int SelectedRows { get { return tree == null ? 0 : tree.SelectedRows.Count; } }
		public override int DataRows { get { return jobs == null ? 0 : jobs.Count; } }

		/// <summary>A new document each use: Mono's print preview leaves its controller in the document it shows.</summary>
		public override PrintDocument ReportPrintDocument
		{
			get { return new TreePrintDocument(tree, ReportTitle) { Subtitle = GetParameter(ParameterId.TimeSpan) as string }; }
		}

		public override void ReportSetup(Panel panel, RepositoryX.RepositoryX repository)
		{
			base.ReportSetup(panel, repository);
			if (tree == null)
				tree = CreateTree();
			panel.Controls.Add(tree);
		}

		/// <summary>
		/// A run still going is cancelled; its result is dropped when it comes back.
		/// </summary>
		public override void Reset()
		{
			CancelRun();
			base.Reset();
		}

		public override void Show()
		{
			CancelRun();
			showingData = false;
			jobs = null;
			tree.DataSource = null;
			PageChange(-1, -1);
			if (Repository == null)
				return;
			DateTime start = (DateTime)GetParameter(ParameterId.StartTime);
			DateTime end = (DateTime)GetParameter(ParameterId.EndTime);
			worker = new DataCacheBackgroundWorker();
			jobListWorker = new JobListWorker(worker, Repository, start, end, subtypes,
				SMF30SectionType.ProcessorAccountingSection | SMF30SectionType.CompletionSection);
			worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.RunWorkerAsync();
		}

		private void CancelRun()
		{
			if (worker != null && worker.IsBusy)
				worker.CancelAsync();
			worker = null;
		}

		private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (sender == worker)
				LoadDataProgressChanged(e.ProgressPercentage);
		}

		/// <summary>
		/// Jobs are listed by end time (running jobs last), then by name.
		/// </summary>
		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (sender != worker)
				return;
			worker = null;
			if (e.Error != null)
				throw new ApplicationException(e.Error.Message, e.Error);
			if (e.Cancelled)
				return;
			List<JobListItem> list = new List<JobListItem>();
			foreach (SMF30JobInfo job in jobListWorker.Result ?? new List<SMF30JobInfo>())
				list.Add(new JobListItem(job));
			list.Sort((x, y) =>
			{
				int c = DateTime.Compare(x.End ?? DateTime.MaxValue, y.End ?? DateTime.MaxValue);
				return c != 0 ? c : String.CompareOrdinal(x.JobName, y.JobName);
			});
			jobs = list;
			tree.DataSource = jobs;
			showingData = true;
			LoadDataProgressChanged(100);
			ShowComplete();
		}

		private CustomTree CreateTree()
		{
			CustomTree t = new CustomTree();
			t.Name = "jobList";
			t.Dock = DockStyle.Fill;
			t.ShowRootRow = false;
			t.AllowMultiSelect = true;
			t.AllowUserShowHideColumns = true;
			ObjectRowBinding binding = new ObjectRowBinding();
			binding.Type = typeof(JobListItem);
			binding.Name = "jobBinding";
			Column main = AddColumn(t, binding, "colJobName", "Job Name", "JobName", null, 90, false);
			main.Hidable = false;
			t.MainColumn = main;
			AddColumn(t, binding, "colJobNumber", "Job Number", "JobNumber", null, 90, false);
			AddColumn(t, binding, "colSystem", "System", "SystemName", null, 70, false);
			AddColumn(t, binding, "colStart", "Start", "Start", "yyyy-MM-dd HH:mm:ss.ff", 150, false);
			AddColumn(t, binding, "colEnd", "End", "End", "yyyy-MM-dd HH:mm:ss.ff", 150, false);
			colCpu = AddColumn(t, binding, "colCpu", "CPU Time", "CpuTime", null, 90, false);
			colCpu.CellStyle.HorzAlignment = StringAlignment.Far;
			AddColumn(t, binding, "colStatus", "Status", "Status", null, 80, true);
			Column records = AddColumn(t, binding, "colRecords", "Records", "Records", null, 70, true);
			records.CellStyle.HorzAlignment = StringAlignment.Far;
			t.RowBindings.Add(binding);
			t.GetCellData += new GetCellDataHandler(tree_GetCellData);
			return t;
		}

		private Column AddColumn(CustomTree t, ObjectRowBinding binding, string name, string caption, string field, string format, int width, bool hidden)
		{
			Column c = new Column();
			c.Name = name;
			c.Caption = caption;
			c.DataField = field;
			c.Width = width;
			c.AutoSizePolicy = ColumnAutoSizePolicy.AutoIncrease;
			c.Visible = !hidden;
			if (hidden)
				defaultHidden.Add(c);
			t.Columns.Add(c);
			ObjectCellBinding cb = new ObjectCellBinding();
			cb.Column = c;
			cb.Field = field;
			cb.Format = format;
			binding.CellBindings.Add(cb);
			return c;
		}

		/// <summary>The CPU time shows as elsewhere in the program: "1.50 s", "01:02:03", "1 d 01:02:03".</summary>
		private void tree_GetCellData(object sender, GetCellDataEventArgs e)
		{
			if (e.Column == colCpu && e.CellData.Value is TimeSpan)
				e.CellData.Text = cpuFormat.ConvertToString(e.CellData.Value);
		}

		/// <summary>The captions of the visible columns, then each row's (or selected row's) text as shown.</summary>
		public override IEnumerable<object[]> ExportRows(bool selectedOnly)
		{
			List<object[]> rows = new List<object[]>();
			if (tree == null)
				return rows;
			List<Column> columns = tree.VisibleColumns();
			rows.Add(columns.Select(c => (object)c.Caption).ToArray());
			foreach (Row row in tree.DataRows(selectedOnly))
				rows.Add(tree.RowText(row, columns));
			return rows;
		}

		public override void ShowAllCols()
		{
			foreach (Column c in tree.Columns)
				c.Visible = true;
		}

		/// <summary>The job name can't be hidden, so one column always stays.</summary>
		public override void HideAllCols()
		{
			foreach (Column c in tree.Columns)
				c.Visible = !c.Hidable;
		}

		public override void HideDefault()
		{
			foreach (Column c in tree.Columns)
				c.Visible = !defaultHidden.Contains(c);
		}

		public override void SelectAll()
		{
			tree.SelectAll();
		}

		public override void UnSelectAll()
		{
			tree.ClearSelection();
		}

		public override void ExpandAll()
		{
			tree.ExpandAll();
		}

		public override void CollapseAll()
		{
			tree.CollapseAll();
		}

		public override void CopyToClipboard()
		{
			tree.CopyToClipboard();
		}

		/// <summary>One job as a row of the list.</summary>
		public class JobListItem
		{
			public JobListItem(SMF30JobInfo job)
			{
				JobName = job.Jobname;
				JobNumber = job.Jobnumber;
				SystemName = job.SystemID;
				Start = job.StartTime;
				End = job.EndDateTime;
				CpuTime = job.SMF30CPT_TimeSpan;
				Status = job.Status;
				Records = job.Records;
			}

			public string JobName { get; private set; }
			public string JobNumber { get; private set; }
			public string SystemName { get; private set; }
			public DateTime? Start { get; private set; }
			public DateTime? End { get; private set; }
			public TimeSpan CpuTime { get; private set; }
			public string Status { get; private set; }
			public int Records { get; private set; }
		}
	}

	/// <summary>
	/// Prints the visible columns of a tree as a table: the title and subtitle on the first page,
	/// the column captions on every page, the page number at the foot. The columns keep their
	/// screen widths, narrowed together when they don't fit the margins. The rows are taken when
	/// printing begins. Each page is drawn on a bitmap at 200 DPI, in pixels, which then fills the
	/// margins: Mono's printer graphics (PostScript) place text in points and drop text laid out
	/// in a rectangle.
	/// </summary>
	internal class TreePrintDocument : PrintDocument
	{
		private const float Dpi = 200f;

		private CustomTree tree;
		private string title;
		private List<Column> columns;
		private List<string[]> rows;
		private int nextRow;
		private int page;

		public TreePrintDocument(CustomTree tree, string title)
		{
			this.tree = tree;
			this.title = title;
			DocumentName = title;
		}

		public string Subtitle { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			columns = tree.VisibleColumns();
			rows = new List<string[]>();
			foreach (Row row in tree.DataRows(false))
				rows.Add(tree.RowText(row, columns));
			nextRow = 0;
			page = 0;
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			Rectangle bounds = e.MarginBounds;	// hundredths of an inch
			page++;
			using (Bitmap bitmap = new Bitmap(Math.Max(1, (int)(bounds.Width * Dpi / 100)), Math.Max(1, (int)(bounds.Height * Dpi / 100))))
			{
				bitmap.SetResolution(Dpi, Dpi);
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(Color.White);
					DrawPage(g, bitmap.Width, bitmap.Height);
				}
				e.Graphics.DrawImage(bitmap, bounds);
			}
			e.HasMorePages = nextRow < rows.Count;
		}

		private void DrawPage(Graphics g, float width, float height)
		{
			FontFamily family = tree.Font.FontFamily;
			using (Font font = new Font(family, 8f * Dpi / 72, GraphicsUnit.Pixel))
			using (Font bold = new Font(family, 8f * Dpi / 72, FontStyle.Bold, GraphicsUnit.Pixel))
			using (Font titleFont = new Font(family, 12f * Dpi / 72, FontStyle.Bold, GraphicsUnit.Pixel))
			using (StringFormat left = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
			using (StringFormat right = new StringFormat(left) { Alignment = StringAlignment.Far })
			{
				float lineHeight = font.GetHeight(g) * 1.15f;
				float y = 0;
				if (page == 1)
				{
					g.DrawString(title, titleFont, Brushes.Black, 0, y);
					y += titleFont.GetHeight(g) * 1.15f;
					if (!String.IsNullOrEmpty(Subtitle))
					{
						g.DrawString(Subtitle, font, Brushes.Black, 0, y);
						y += lineHeight;
					}
					y += lineHeight / 2;
				}

				// screen pixels (96 DPI) to the bitmap's pixels
				float[] widths = new float[columns.Count];
				float total = 0;
				for (int i = 0; i < columns.Count; i++)
				{
					widths[i] = columns[i].Width * Dpi / 96;
					total += widths[i];
				}
				float scale = total > width ? width / total : 1f;

				DrawLine(g, columns.Select(c => c.Caption).ToArray(), bold, widths, scale, y, lineHeight, left, right);
				y += lineHeight;
				using (Pen pen = new Pen(Color.Black, Dpi / 100))
					g.DrawLine(pen, 0, y, total * scale, y);
				y += lineHeight / 4;

				float bottom = height - lineHeight * 2;
				while (nextRow < rows.Count && y + lineHeight <= bottom)
				{
					DrawLine(g, rows[nextRow], font, widths, scale, y, lineHeight, left, right);
					y += lineHeight;
					nextRow++;
				}

				string footer = "Page " + page.ToString();
				SizeF size = g.MeasureString(footer, font);
				g.DrawString(footer, font, Brushes.Black, (width - size.Width) / 2, height - lineHeight);
			}
		}

		private void DrawLine(Graphics g, string[] cells, Font font, float[] widths, float scale, float y, float height, StringFormat left, StringFormat right)
		{
			float x = 0;
			for (int i = 0; i < cells.Length; i++)
			{
				float w = widths[i] * scale;
				StringFormat f = columns[i].CellStyle.HorzAlignment == StringAlignment.Far ? right : left;
				g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x + 4, y, Math.Max(0, w - 8), height), f);
				x += w;
			}
		}
	}
}
