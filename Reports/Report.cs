using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Reports
{
	/// <summary>
	/// A report the window lists and shows. The window finds every concrete subclass in
	/// Reports.dll, creates it with its parameterless constructor, groups the reports by
	/// ReportHeirarchy in ReportSort order, and for each run calls ReportSetup, SetParameter
	/// (start, end and the range's text) and Show. Reset clears the report off the panel before
	/// another report is set up.
	/// </summary>
	public abstract class Report : ReportBase
	{
		private ReportParameters parameters = new ReportParameters();
		private Panel panel;
		private RepositoryX.RepositoryX repository;
		private object state;

		/// <summary>The name shown in the report list.</summary>
		public abstract string ReportTitle { get; }

		/// <summary>The group the report is listed under; null or empty lists it at the top level.</summary>
		public virtual string ReportHeirarchy { get { return null; } }

		/// <summary>The place in the report list; reports of one group must sort together.</summary>
		public virtual int ReportSort { get { return 0; } }

		/// <summary>The help topic of the report, or null for the start of the help.</summary>
		public virtual string HelpPath { get { return null; } }

		public ReportParameters ReportParameters
		{
			get { return parameters; }
			set { parameters = value ?? new ReportParameters(); }
		}

		/// <summary>The window's saved view of this report (its history entry).</summary>
		public object State
		{
			set { state = value; }
		}

		protected object SavedState { get { return state; } }

		/// <summary>The page to show, set when the window goes back to a saved view.</summary>
		public virtual int CurrentPage
		{
			set { }
		}

		/// <summary>The panel the report draws in, from ReportSetup.</summary>
		protected Panel ReportPanel { get { return panel; } }

		/// <summary>The repository the report reads, from ReportSetup.</summary>
		protected RepositoryX.RepositoryX Repository { get { return repository; } }

		/// <summary>True once the report shows data that can be printed, copied or exported.</summary>
		public virtual bool ShowingData { get { return false; } }

		/// <summary>True when the report's data is a tree of rows (selection, columns, expand).</summary>
		public virtual bool IsVirtualTree { get { return false; } }

		public virtual bool CanWriteCSV { get { return false; } }

		public virtual bool CanWriteExcel { get { return false; } }

		public virtual int SelectedRows { get { return 0; } }

		public virtual int DataRows { get { return 0; } }

		/// <summary>The document that prints the report, or null when it can't be printed.</summary>
		public virtual PrintDocument ReportPrintDocument { get { return null; } }

		/// <summary>
		/// Stores a parameter for the next run. The user's changes on the parameter strip go
		/// through ParmChanged instead, which also tells the window to run the report again.
		/// </summary>
		public virtual void SetParameter(ParameterId id, object value)
		{
			parameters[id] = value;
		}

		protected object GetParameter(ParameterId id)
		{
			return parameters[id];
		}

		/// <summary>Takes the panel and the repository for the next Show.</summary>
		public virtual void ReportSetup(Panel panel, RepositoryX.RepositoryX repository)
		{
			this.panel = panel;
			this.repository = repository;
		}

		/// <summary>Runs the report with its parameters and puts it on the panel.</summary>
		public abstract void Show();

		/// <summary>
		/// Takes the report off its panel. The controls are the report's own and are kept for the
		/// next Show.
		/// </summary>
		public virtual void Reset()
		{
			if (panel != null)
				panel.Controls.Clear();
		}

		/// <summary>
		/// The report's data as rows of values, the column captions first: all data rows, or only
		/// the selected ones. Export to CSV and to Excel use it.
		/// </summary>
		public virtual IEnumerable<object[]> ExportRows(bool selectedOnly)
		{
			return new object[0][];
		}

		/// <summary>
		/// Writes every data row as comma separated values, captions first. A value holding a
		/// comma, a quote or a line break is quoted, with its quotes doubled.
		/// </summary>
		public virtual void WriteCSV(TextWriter writer)
		{
			foreach (object[] row in ExportRows(false))
			{
				StringBuilder line = new StringBuilder();
				for (int i = 0; i < row.Length; i++)
				{
					if (i > 0)
						line.Append(',');
					line.Append(CsvField(row[i]));
				}
				writer.WriteLine(line.ToString());
			}
		}

		internal static string CsvField(object value)
		{
			if (value == null)
				return "";
			string s = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
			if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
				return "\"" + s.Replace("\"", "\"\"") + "\"";
			return s;
		}

		public virtual void ShowAllCols() { }
		public virtual void HideAllCols() { }
		public virtual void HideDefault() { }
		public virtual void SelectAll() { }
		public virtual void UnSelectAll() { }
		public virtual void ExpandAll() { }
		public virtual void CollapseAll() { }
		public virtual void CopyToClipboard() { }
	}
}
