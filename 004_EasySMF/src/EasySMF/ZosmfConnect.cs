/*
 * Collects a host, user id and password, pre-filling host and user from the registry and focusing
 * the first empty field when shown. OK checks that host and user are present, builds a fresh
 * client pointed at BaseUrl(host) and awaits Connect. On failure the client is disposed and the
 * dialog re-armed. On success host and user are saved, the password is not, and Client and User
 * are set before the dialog closes with OK.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EasySMF
{
    /// <summary>
    /// Logs on to z/OSMF for LoadDatazOSMF. OK connects a new ZosmfClient (URL check, logon,
    /// restfiles check); on success the dialog closes with OK and hands over Client and User, which
    /// the caller owns from then on. A failed logon shows the client's message and keeps the dialog
    /// open. Host and user are remembered under HKCU\Software\EasySMF.
    /// </summary>
    public class ZosmfConnect : Form
    {
        private const string REGISTRY_KEY = @"Software\EasySMF";

        private System.ComponentModel.IContainer components = null;
        private Label labelHost;
        private TextBox host;
        private Label labelUser;
        private TextBox user;
        private Label labelPassword;
        private TextBox password;
        private Button buttonOK;
        private Button buttonCancel;

        public ZosmfConnect()
        {
            InitializeComponent();
            // CreateSubKey opens the key or creates it, so it exists on first run. The "" defaults
            // leave both boxes empty when no value is stored.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY);
            host.Text = key.GetValue("zOSMFHost", "") as string;
            user.Text = key.GetValue("zOSMFUser", "") as string;
            this.Shown += new EventHandler(ZosmfConnect_Shown);
        }

        /// <summary>
        /// The connected client; null until a logon succeeds.
        /// </summary>
        public ZosmfClient Client { get; private set; }

        /// <summary>
        /// The user id that logged on.
        /// </summary>
        public string User { get; private set; }

        /// <summary>
        /// A host name (or host:port) means https://host/zosmf/; text with a scheme is taken as
        /// the z/OSMF base URL itself, e.g. http://127.0.0.1:8443/zosmf.
        /// </summary>
        public static string BaseUrl(string hostText)
        {
            string h = hostText.Trim();
            if (h.Contains("://"))
            {
                // Text containing a scheme is returned trimmed and otherwise unchanged.
                return h;
            }
            return "https://" + h + "/zosmf/";
        }

        private void ZosmfConnect_Shown(object sender, EventArgs e)
        {
            // When host and user are both remembered, the cursor lands in the password box.
            if (host.Text.Length == 0)
                host.Focus();
            else if (user.Text.Length == 0)
                user.Focus();
            else
                password.Focus();
        }

        private async void buttonOK_Click(object sender, EventArgs e)
        {
            // Only host and user are required here; an empty password still goes to Connect.
            if (host.Text.Trim().Length == 0 || user.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Enter the z/OSMF host and your user id.", "z/OSMF Logon");
                return;
            }

            ZosmfClient client = new ZosmfClient(new HttpClientHandler());
            // OK stays disabled while the logon is pending, so a second click or Enter cannot
            // start another one. It is re-enabled only on failure, since success closes the
            // dialog.
            buttonOK.Enabled = false;
            UseWaitCursor = true;
            try
            {
                client.SetBaseAddress(BaseUrl(host.Text));
                // The user id is trimmed and, through the box's CharacterCasing, upper-cased; the
                // password is passed exactly as typed.
                await client.Connect(user.Text.Trim(), password.Text);
            }
            catch (Exception ex)
            {
                // A failed client is never handed out, so it is disposed here; each attempt builds
                // a new one.
                client.Dispose();
                UseWaitCursor = false;
                buttonOK.Enabled = true;
                MessageBox.Show(this, ex.Message, "z/OSMF Logon Failed");
                return;
            }
            UseWaitCursor = false;

            // Host and user are written only after a successful logon, so a mistyped host is not
            // remembered.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY);
            key.SetValue("zOSMFHost", host.Text.Trim());
            key.SetValue("zOSMFUser", user.Text.Trim());

            // Client is set only on this path, so it stays null unless the dialog closes with OK.
            Client = client;
            User = user.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.labelHost = new System.Windows.Forms.Label();
            this.host = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.user = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHost
            // 
            this.labelHost.AutoSize = true;
            this.labelHost.Location = new System.Drawing.Point(12, 15);
            this.labelHost.Name = "labelHost";
            this.labelHost.Text = "z/OSMF host:";
            // 
            // host
            // 
            this.host.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.host.Location = new System.Drawing.Point(100, 12);
            this.host.Name = "host";
            this.host.Size = new System.Drawing.Size(260, 23);
            this.host.TabIndex = 0;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(12, 44);
            this.labelUser.Name = "labelUser";
            this.labelUser.Text = "User:";
            // 
            // user
            // 
            this.user.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.user.Location = new System.Drawing.Point(100, 41);
            this.user.Name = "user";
            this.user.Size = new System.Drawing.Size(120, 23);
            this.user.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 73);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(100, 70);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(120, 23);
            this.password.TabIndex = 2;
            this.password.UseSystemPasswordChar = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(192, 108);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(81, 25);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(279, 108);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(81, 25);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ZosmfConnect
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(372, 145);
            this.Controls.Add(this.labelHost);
            this.Controls.Add(this.host);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.user);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.password);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZosmfConnect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to z/OSMF";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
