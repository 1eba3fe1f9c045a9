using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EasySMF
{
	/// <summary>
	/// Tools > Options. Holds the address the licence key is fetched from when it is renewed,
	/// kept in the registry beside the program's other settings. An empty address means the
	/// program's own key update service.
	/// </summary>
	public class Settings : Form
	{
		const string registrykey = @"Software\EasySMF";
		const string keyUpdateUrlValue = "KeyUpdateUrl";

		TextBox keyUpdateUrl;
		Button okButton;
		Button cancelButton;

		public Settings()
		{
			Text = "Options";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(460, 110);

			Label label = new Label();
			label.Text = "License key update URL:";
			label.AutoSize = true;
			label.Location = new Point(12, 15);

			keyUpdateUrl = new TextBox();
			keyUpdateUrl.Name = "keyUpdateUrl";
			keyUpdateUrl.Location = new Point(12, 35);
			keyUpdateUrl.Width = 436;
			keyUpdateUrl.Text = SavedKeyUpdateUrl() ?? "";

			okButton = new Button();
			okButton.Text = "OK";
			okButton.Location = new Point(292, 75);
			okButton.Click += new EventHandler(okButton_Click);

			cancelButton = new Button();
			cancelButton.Text = "Cancel";
			cancelButton.Location = new Point(373, 75);
			cancelButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { label, keyUpdateUrl, okButton, cancelButton });
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		/// <summary>
		/// The saved key update address, or null when none is set.
		/// </summary>
		public static string SavedKeyUpdateUrl()
		{
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(registrykey)) {
				if(key == null) {
					return null;
				}
				Object o = key.GetValue(keyUpdateUrlValue);
				return o == null ? null : o.ToString().Trim();
			}
		}

		void okButton_Click(object sender, EventArgs e)
		{
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(registrykey)) {
				key.SetValue(keyUpdateUrlValue, keyUpdateUrl.Text.Trim());
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
