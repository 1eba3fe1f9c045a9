/*
 * Data behind a reports menu. A ReportCategory groups ReportMenuItem entries under a name, and
 * each item wraps a report, gives its title and flags whether it is the current one. Both keep an
 * untyped Parent passed in by the caller.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EasySMF
{
	class ReportCategory
	{
		private string name;
		private object parent;
		private List<ReportMenuItem> reports;

		public ReportCategory(string Name, object Parent)
		{
			reports = new List<ReportMenuItem>();
			name = Name;
			parent = Parent;
		}

		public void Add(ReportMenuItem Report)
		{
			reports.Add(Report);
		}

		public List<ReportMenuItem> Reports { get { return reports; } }
		public object Parent { get { return parent; } }
		public string Name { get { return name; } }
	}

	class ReportMenuItem
	{
		private Reports.Report report;
		private bool currentReport;
		private object parent;

		public ReportMenuItem(Reports.Report Report, object Parent)
		{
			report = Report;
			currentReport=false;
			parent=Parent;
		}

		public string ReportTitle
		{
			get
			{
				return report.ReportTitle;
			}
		}

		public object Parent { get { return parent; } }
		public Reports.Report Report { get { return report; } }
		/// <summary>
		/// Plain flag; nothing in these classes makes sure only one item is current.
		/// </summary>
		public bool CurrentReport 
		{
			get
			{
				return currentReport;
			}
			set
			{
				currentReport = value;
			}
		}

	}
}
