// Stand-in for Infralution.Licensing.Forms.EncryptedLicenseInstallForm: a dialog that asks for a
// licence key and hands it to the provider. With the stand-in provider every key is refused, so
// the dialog says the key is invalid (in the dialog, not in a message box) and a cancel returns
// the licence it was given.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infralution.Licensing.Forms
{
	public class EncryptedLicenseInstallForm : Form
	{
		private Label instructions;
		private Label errorLabel;
		private TextBox keyText;
		private Button installButton;
		private Button cancelButton;
		private EncryptedLicenseProvider provider;
		private EncryptedLicense result;

		public EncryptedLicenseInstallForm()
		{
			Text = "Install License";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 170);

			instructions = new Label { Location = new Point(12, 12), Size = new Size(396, 60), Text = "Enter your license key." };
			keyText = new TextBox { Name = "keyText", Location = new Point(12, 80), Size = new Size(396, 20) };
			errorLabel = new Label { Name = "errorLabel", Location = new Point(12, 106), Size = new Size(396, 18), ForeColor = Color.Red };
			installButton = new Button { Name = "installButton", Text = "Install", Location = new Point(252, 130), Size = new Size(75, 25) };
			cancelButton = new Button { Name = "cancelButton", Text = "Cancel", Location = new Point(333, 130), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
			installButton.Click += new EventHandler(installButton_Click);
			Controls.AddRange(new Control[] { instructions, keyText, errorLabel, installButton, cancelButton });
			AcceptButton = installButton;
			CancelButton = cancelButton;
		}

		/// <summary>The text shown above the key box.</summary>
		public string InstructionsText
		{
			get { return instructions.Text; }
			set { instructions.Text = value; }
		}

		/// <summary>
		/// Shows the dialog. Returns the installed licence, or the given one when the user cancels.
		/// </summary>
		public EncryptedLicense ShowDialog(IWin32Window owner, EncryptedLicenseProvider provider, EncryptedLicense license, string productName)
		{
			this.provider = provider;
			result = license;
			if (!String.IsNullOrEmpty(productName))
				Text = "Install " + productName + " License";
			ShowDialog(owner);
			return result;
		}

		private void installButton_Click(object sender, EventArgs e)
		{
			string key = keyText.Text.Trim();
			EncryptedLicense installed = provider == null ? null : provider.InstallLicense(key);
			if (installed == null)
			{
				errorLabel.Text = "The license key is not valid.";
				return;
			}
			result = installed;
			DialogResult = DialogResult.OK;
		}
	}
}
