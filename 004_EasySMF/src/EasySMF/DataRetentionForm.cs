using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Catalog;
using UtilsX;

namespace EasySMF
{
	/// <summary>
	/// Catalog > Data Retention: the repository's retention rules, edited in the WPF
	/// DataRetentionUserControl, one DataRetentionEdit row per rule. The first row is the default
	/// for every type, a type with subtype "*" is the default for the type's subtypes, and the last
	/// row is always blank to type a new rule into. OK saves the rules with UpdateRetentionList and
	/// the automatic delete before loading.
	/// (Named DataRetentionForm because Catalog.DataRetention is the rule itself.)
	/// </summary>
	public class DataRetentionForm : DpiAwareForm
	{
		RepositoryX.RepositoryX repos;
		ObservableCollection<DataRetentionEdit> rules;
		CheckBox autoDelete;
		Button okButton;
		Button cancelButton;

		public DataRetentionForm(RepositoryX.RepositoryX Repos) : base("Software\\EasySMF\\DataRetentionForm")
		{
			repos = Repos;

			Text = "Data Retention - EasySMF";
			ShowIcon = false;
			ShowInTaskbar = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(520, 400);
			MinimumSize = new Size(420, 250);

			Label help = new Label();
			help.Dock = DockStyle.Top;
			help.Height = 48;
			help.Padding = new Padding(6, 6, 6, 0);
			help.Text = "Data expires when its latest record is older than Data Age days and it was loaded more than "
				+ "Since Loaded days ago (blank: any time). A rule for a type and subtype overrides the rule for the type "
				+ "(subtype *), which overrides the Default. Grey values are inherited.";

			autoDelete = new CheckBox();
			autoDelete.Name = "autoDelete";
			autoDelete.Text = "Delete expired data automatically before loading";
			autoDelete.AutoSize = true;
			autoDelete.Location = new Point(12, 14);
			autoDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			autoDelete.Checked = repos.GetAutoDelete();

			okButton = new Button();
			okButton.Name = "okButton";
			okButton.Text = "OK";
			okButton.Location = new Point(352, 11);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Click += new EventHandler(okButton_Click);

			cancelButton = new Button();
			cancelButton.Name = "cancelButton";
			cancelButton.Text = "Cancel";
			cancelButton.Location = new Point(433, 11);
			cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.DialogResult = DialogResult.Cancel;

			Panel panel = new Panel();
			panel.Dock = DockStyle.Bottom;
			// sized before the anchored buttons go in, so they keep their place from the right
			panel.Size = new Size(ClientSize.Width, 46);
			panel.Controls.AddRange(new Control[] { autoDelete, okButton, cancelButton });

			Control editor;
			try {
				editor = RulesEditor();
			} catch(Exception ex) when (ex is FileNotFoundException || ex is TypeLoadException || ex is TypeInitializationException) {
				// The editor is WPF; where the runtime has none (Mono) the rules cannot be edited here.
				editor = new Label() {
					Text = "The retention rules editor needs Windows Presentation Foundation, which this system does not have.",
					TextAlign = ContentAlignment.MiddleCenter
				};
				okButton.Enabled = false;
			}
			editor.Dock = DockStyle.Fill;

			Controls.Add(editor);
			Controls.Add(help);
			Controls.Add(panel);
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		/// <summary>
		/// One row per saved rule, the default row first (made when there is none), then a blank
		/// row, in the WPF control inside an ElementHost.
		/// </summary>
		Control RulesEditor()
		{
			rules = new ObservableCollection<DataRetentionEdit>();
			List<DataRetention> saved = repos.RetentionList();
			if(!saved.Any(x => x.SmfType == -1)) {
				rules.Add(new DataRetentionEdit(new DataRetention() { SmfType = -1, SubType = -1 }, rules));
			}
			foreach(DataRetention r in saved.OrderBy(x => x.SmfType != -1)) {
				rules.Add(new DataRetentionEdit(r, rules));
			}
			rules.Add(new DataRetentionEdit(new DataRetention(), rules));

			DataRetentionUserControl control = new DataRetentionUserControl();
			control.ItemsSource = rules;
			ElementHost host = new ElementHost();
			host.Child = control;
			return host;
		}

		/// <summary>
		/// The rules to save: rows without type and subtype are left out when they hold nothing
		/// else. Null, with the reason in problem, when a row is invalid, incomplete or repeated.
		/// </summary>
		List<DataRetention> RulesToSave(out string problem)
		{
			problem = null;
			List<DataRetention> list = new List<DataRetention>();
			foreach(DataRetentionEdit row in rules) {
				if(!DataRetentionEdit.IsSmfTypeValid(row.SmfTypeString) && !row.IsDefault
					|| !DataRetentionEdit.IsSubTypeValid(row.SubTypeString)
					|| !DataRetentionEdit.IsDaysValid(row.DataAgeString) || !DataRetentionEdit.IsDaysValid(row.SinceLoadedString)) {
					problem = "Correct the values shown in red.";
					return null;
				}
				DataRetention d = row.Data;
				if(d.SmfType == null && d.SubType == null) {
					if(d.DataAge == null && d.SinceLoaded == null) {
						continue;
					}
					problem = "A rule needs an SMF type.";
					return null;
				}
				if(d.SmfType == null || d.SubType == null) {
					problem = "A rule needs an SMF type and a subtype (* for all subtypes).";
					return null;
				}
				if(list.Any(x => x.SmfType == d.SmfType && x.SubType == d.SubType)) {
					problem = "There is more than one rule for type " + d.SmfType + (d.SubType == -1 ? "" : " subtype " + d.SubType) + ".";
					return null;
				}
				list.Add(d);
			}
			return list;
		}

		void okButton_Click(object sender, EventArgs e)
		{
			string problem;
			List<DataRetention> list = RulesToSave(out problem);
			if(list == null) {
				MessageBox.Show(problem, "Data Retention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try {
				repos.UpdateRetentionList(list);
				repos.SetAutoDelete(autoDelete.Checked);
			} catch(Exception ex) {
				if(ex.GetType() == typeof(SqliteReadOnly) || ex.GetType() == typeof(SqliteAuth)) {
					MessageBox.Show("Unable to write to repository : " + ex.Message,
						"Save failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				throw;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
