/*
 * Shows a list of DeleteDataItem entries in a detail ListView and ends with a dialog result.
 * Delete returns OK; Cancel, Close and Escape return Cancel. The viewOnly flag sets the title and
 * the cancel button's text, and decides whether a Delete button exists at all. An empty list still
 * opens the dialog, with a message in place of a count and with Delete disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RepositoryX;

namespace EasySMF
{
	/// <summary>
	/// Catalog > Show Expired / Delete Expired: the data the retention rules have expired, one
	/// line per file. Shown to delete, OK (Delete) confirms; shown to view, there is only Close.
	/// </summary>
	public class ExpiredData : Form
	{
		public ExpiredData(List<DeleteDataItem> files, bool viewOnly)
		{
			Text = viewOnly ? "Expired Data" : "Delete Expired Data";
			ShowInTaskbar = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(760, 360);

			ListView list = new ListView();
			list.Name = "list";
			list.View = View.Details;
			list.FullRowSelect = true;
			list.Dock = DockStyle.Fill;
			list.Columns.Add("File", 60, HorizontalAlignment.Right);
			list.Columns.Add("Dataset", 220);
			list.Columns.Add("Type", 50, HorizontalAlignment.Right);
			list.Columns.Add("Subtype", 60, HorizontalAlignment.Right);
			list.Columns.Add("From", 120);
			list.Columns.Add("To", 120);
			list.Columns.Add("Loaded", 120);
			foreach(DeleteDataItem f in files) {
				// The strings follow the column order added above. The three times use the "g"
				// format, a short date and time in the current culture.
				list.Items.Add(new ListViewItem(new string[] { f.FileID.ToString(), f.Filename, f.SmfType.ToString(), f.SubType.ToString(),
					f.DataFrom.ToString("g"), f.DataTo.ToString("g"), f.Loaded.ToString("g") }));
			}

			Label count = new Label();
			count.Dock = DockStyle.Fill;
			count.TextAlign = ContentAlignment.MiddleLeft;
			// For example, 3 items give "3 file(s) expired".
			count.Text = files.Count == 0 ? "No data due for deletion" : files.Count.ToString() + " file(s) expired";

			Button cancelButton = new Button();
			cancelButton.Text = viewOnly ? "Close" : "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Dock = DockStyle.Right;

			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			buttons.Padding = new Padding(4);
			// The label is added first, so it is docked last and fills what the right-docked
			// buttons leave. Delete, added last, takes the far right edge, with Cancel to its
			// left.
			buttons.Controls.Add(count);
			buttons.Controls.Add(cancelButton);
			if(!viewOnly) {
				Button deleteButton = new Button();
				deleteButton.Text = "Delete";
				deleteButton.DialogResult = DialogResult.OK;
				deleteButton.Dock = DockStyle.Right;
				deleteButton.Enabled = files.Count > 0;
				buttons.Controls.Add(deleteButton);
			}

			Controls.Add(list);
			Controls.Add(buttons);
			// There is no AcceptButton, so Enter does not confirm a deletion; only Escape is
			// mapped, to Cancel.
			CancelButton = cancelButton;
		}
	}
}
