using System;
using System.Drawing;
using System.Windows.Forms;
using TimeRangeSelector;
using UtilsX;

// TEMPORARY: a placeholder so that Form1 compiles and the program starts before its own issue
// lands (Export Data: issue 12). It only says that the dialog is not in this build. Delete the
// class here when the real form is added.
namespace EasySMF
{
	class PendingForm : DpiAwareForm
	{
		protected PendingForm(string title) : base("Software\\EasySMF\\" + title.Replace(" ", "") + "Form")
		{
			Text = title;
			ClientSize = new Size(360, 90);
			StartPosition = FormStartPosition.CenterParent;
			Label l = new Label() { Text = title + " is not available in this build.", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
			Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(l);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = ok;
		}
	}

	class ExportData : PendingForm
	{
		public ExportData(RepositoryX.RepositoryX repos, DateTime first, DateTime last, TimeRangeValue range) : base("Export Data") { }
	}
}
