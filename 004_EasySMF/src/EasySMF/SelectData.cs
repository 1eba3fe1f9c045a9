/*
 * Lists every dataset the repository knows of as a checkbox row, pre-checked from the repository's
 * current selection, and on OK rewrites that selection from the rows. The constructor refreshes
 * the catalog, builds one row per dataset with the dataset object in the row's Tag, and greys out
 * rows that Selectable rejects. The ItemCheck handler refuses any attempt to check a greyed row,
 * and the ItemChecked handler keeps the count label current. Cancel closes through its
 * DialogResult and leaves the repository's selection untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Catalog;
using UtilsX;

namespace EasySMF
{
	/// <summary>
	/// Data > Select: the datasets of the repository, one line per load, checked when selected.
	/// Reports and exports read only the selected datasets. OK replaces the selection with the
	/// checked lines; datasets that are still loading or being deleted cannot be selected.
	/// </summary>
	public class SelectData : DpiAwareForm
	{
		RepositoryX.RepositoryX repos;
		ListView fileList;
		Label summary;
		Button selectAllButton;
		Button clearButton;
		Button okButton;
		Button cancelButton;

		public SelectData(RepositoryX.RepositoryX Repos) : base("Software\\EasySMF\\SelectDataForm")
		{
			repos = Repos;

			Text = "Select Data - EasySMF";
			ShowIcon = false;
			ShowInTaskbar = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(742, 380);
			MinimumSize = new Size(500, 250);

			fileList = new ListView();
			fileList.Name = "fileList";
			fileList.View = View.Details;
			fileList.CheckBoxes = true;
			fileList.FullRowSelect = true;
			fileList.HideSelection = false;
			fileList.Dock = DockStyle.Fill;
			fileList.Columns.Add("File #", 60, HorizontalAlignment.Right);
			fileList.Columns.Add("File", 200);
			fileList.Columns.Add("Origin System", 90, HorizontalAlignment.Center);
			fileList.Columns.Add("Earliest Record", 130, HorizontalAlignment.Center);
			fileList.Columns.Add("Latest Record", 130, HorizontalAlignment.Center);
			fileList.Columns.Add("Records", 80, HorizontalAlignment.Right);
			fileList.Columns.Add("Status", 70);

			// The catalog is read again, so datasets loaded since the repository was opened are listed.
			repos.Update();
			// No selection means every dataset.
			bool all = repos.Selected.Count == 0;
			foreach(SmfDatasetInfo file in repos.Files) {
				ListViewItem item = new ListViewItem(new string[] { file.FileID.ToString(), file.OriginShortName, file.OriginSystem,
					file.MinTime.ToString("yyyy-MM-dd HH:mm:ss"), file.MaxTime.ToString("yyyy-MM-dd HH:mm:ss"),
					file.RecordCount.ToString("N0"), file.Status });
				// The Tag lets the check handlers test Selectable and lets OK pass the same
				// dataset back to repos.Select.
				item.Tag = file;
				if(Selectable(file)) {
					// With an empty selection every selectable row starts checked. For example,
					// with 5 datasets, 2 still loading and nothing selected, 3 rows are checked,
					// so OK without changes then selects those 3 explicitly.
					item.Checked = all || repos.IsSelected(file);
				} else {
					// Greyed rows start unchecked, and fileList_ItemCheck keeps them that way.
					item.ForeColor = SystemColors.GrayText;
				}
				fileList.Items.Add(item);
			}
			// The handlers are attached only after the rows are filled, because summary is still
			// null here and UpdateSummary would fail on the initial Checked assignments.
			fileList.ItemCheck += new ItemCheckEventHandler(fileList_ItemCheck);
			fileList.ItemChecked += new ItemCheckedEventHandler(fileList_ItemChecked);

			summary = new Label();
			summary.AutoSize = false;
			summary.TextAlign = ContentAlignment.MiddleLeft;
			summary.Location = new Point(174, 11);
			summary.Size = new Size(300, 23);
			summary.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

			selectAllButton = new Button();
			selectAllButton.Name = "selectAllButton";
			selectAllButton.Text = "Select All";
			selectAllButton.Location = new Point(12, 11);
			selectAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			selectAllButton.Click += new EventHandler(selectAllButton_Click);

			clearButton = new Button();
			clearButton.Name = "clearButton";
			clearButton.Text = "Clear All";
			clearButton.Location = new Point(93, 11);
			clearButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			clearButton.Click += new EventHandler(clearButton_Click);

			okButton = new Button();
			okButton.Name = "okButton";
			okButton.Text = "OK";
			okButton.Location = new Point(574, 11);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Click += new EventHandler(okButton_Click);

			cancelButton = new Button();
			cancelButton.Name = "cancelButton";
			cancelButton.Text = "Cancel";
			cancelButton.Location = new Point(655, 11);
			cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.DialogResult = DialogResult.Cancel;

			Panel panel = new Panel();
			panel.Dock = DockStyle.Bottom;
			// sized before the anchored buttons go in, so they keep their place from the right
			panel.Size = new Size(ClientSize.Width, 46);
			panel.Controls.AddRange(new Control[] { selectAllButton, clearButton, summary, okButton, cancelButton });

			Controls.Add(fileList);
			Controls.Add(panel);
			AcceptButton = okButton;
			CancelButton = cancelButton;
			UpdateSummary();
		}

		/// <summary>
		/// Datasets being loaded or deleted hold no complete data, so the repository does not
		/// select them.
		/// </summary>
		static bool Selectable(SmfDatasetInfo file)
		{
			return !file.Loading && !file.Deleting;
		}

		void fileList_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the change is applied. Forcing NewValue to Unchecked
			// therefore blocks greyed rows whether they are checked by mouse, keyboard or code.
			if(e.NewValue == CheckState.Checked && !Selectable((SmfDatasetInfo)fileList.Items[e.Index].Tag)) {
				e.NewValue = CheckState.Unchecked;
			}
		}

		void fileList_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			UpdateSummary();
		}

		void UpdateSummary()
		{
			// Greyed rows count in the total, so 5 rows with 2 loading and the rest checked reads
			// "3 of 5 files selected".
			summary.Text = fileList.CheckedItems.Count.ToString() + " of " + fileList.Items.Count.ToString() + " files selected";
		}

		void selectAllButton_Click(object sender, EventArgs e)
		{
			foreach(ListViewItem item in fileList.Items) {
				// Each row becomes checked only if it is selectable, so Select All also unchecks
				// any greyed rows.
				item.Checked = Selectable((SmfDatasetInfo)item.Tag);
			}
		}

		void clearButton_Click(object sender, EventArgs e)
		{
			foreach(ListViewItem item in fileList.Items) {
				item.Checked = false;
			}
		}

		void okButton_Click(object sender, EventArgs e)
		{
			// The selection is cleared before the checked rows are added, so OK replaces it rather
			// than adding to it. If no row is checked, the selection stays empty, which the
			// constructor reads as every dataset.
			repos.UnSelectAll();
			foreach(ListViewItem item in fileList.Items) {
				if(item.Checked) {
					repos.Select((SmfDatasetInfo)item.Tag);
				}
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
