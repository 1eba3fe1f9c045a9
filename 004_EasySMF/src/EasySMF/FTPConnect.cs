/*
 * Loads the saved settings from the registry when it is built. The caller must set Client before
 * OK is pressed, because the logon task calls it directly. OK checks the fields, disables the
 * inputs and runs Connect and Login in a task. The task's continuation passes the outcome to
 * LogonDone on the UI thread. There a failure re-enables the inputs and shows the error, while
 * success saves the settings and closes with OK. Until the dialog closes, the client's command and
 * reply events write to the message box with passwords masked.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xceed.Ftp;

namespace EasySMF
{
    /// <summary>
    /// Connects LoadDataFtp's client to the z/OS host: host, port, explicit TLS, user, password,
    /// and FTP commands sent before each transfer (for example SITE RDW). OK connects and logs on,
    /// the commands and replies showing in the dialog; a refused logon shows the client's message
    /// and keeps the dialog open. The client gets FtpMvsListingParser as its only listing parser,
    /// so every listing item is an FtpMvsItemInfo, as FTPSelection expects. All but the password is
    /// remembered under HKCU\Software\EasySMF.
    /// </summary>
    public class FTPConnect : Form
    {
        /// <summary>
        /// The constructor reads from this key and LogonDone writes to it.
        /// </summary>
        private const string REGISTRY_KEY = @"Software\EasySMF";

        private System.ComponentModel.IContainer components = null;
        private Label labelHost;
        private TextBox host;
        private Label labelPort;
        private TextBox port;
        private CheckBox tls;
        private Label labelUser;
        private TextBox user;
        private Label labelPassword;
        private TextBox password;
        private Label labelCommands;
        private TextBox commands;
        private TextBox message;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Null until Client is set.
        /// </summary>
        AsyncFtpClient client;

        public FTPConnect()
        {
            InitializeComponent();
            // CreateSubKey opens the key or creates it. On the first run each value falls back to
            // its default: an empty host and user, port "21" and TLS off.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY);
            host.Text = key.GetValue("FTPHost", "") as string;
            port.Text = key.GetValue("FTPPort", "21") as string;
            // TLS is stored as the string "1" or "0", matching what LogonDone writes.
            tls.Checked = (key.GetValue("FTPTLS", "0") as string) == "1";
            user.Text = key.GetValue("FTPUser", "") as string;
            commands.Text = key.GetValue("FTPCommands", "") as string;
            this.Shown += new EventHandler(FTPConnect_Shown);
            this.FormClosed += new FormClosedEventHandler(FTPConnect_FormClosed);
        }

        /// <summary>
        /// The client to connect; it outlives the dialog, so the dialog's handlers are removed when
        /// it closes.
        /// </summary>
        public AsyncFtpClient Client
        {
            get { return client; }
            set
            {
                client = value;
                // Clearing first leaves the MVS parser as the only one.
                client.ListingParsers.Clear();
                client.ListingParsers.Add(new FtpMvsListingParser());
                client.CommandSent += client_CommandSent;
                client.ReplyReceived += client_ReplyReceived;
            }
        }

        public bool TLS
        {
            get { return tls.Checked; }
        }

        public string Hostname
        {
            get { return host.Text.Trim(); }
        }

        /// <summary>
        /// The non-empty lines of the commands box, sent before each data set is received.
        /// </summary>
        public List<string> FtpCommands
        {
            get
            {
                List<string> list = new List<string>();
                foreach (string line in commands.Lines)
                {
                    // For example, the lines "SITE RDW", "" and "  SITE LRECL=80" give two
                    // entries, both trimmed.
                    if (line.Trim().Length > 0)
                        list.Add(line.Trim());
                }
                return list;
            }
        }

        private void FTPConnect_Shown(object sender, EventArgs e)
        {
            // Focuses the first empty field. Host and user are remembered but the password never
            // is, so on later runs the cursor usually starts in the password box.
            if (host.Text.Length == 0)
                host.Focus();
            else if (user.Text.Length == 0)
                user.Focus();
            else
                password.Focus();
        }

        private void FTPConnect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Client may never have been set if the dialog was cancelled at once.
            if (client != null)
            {
                client.CommandSent -= client_CommandSent;
                client.ReplyReceived -= client_ReplyReceived;
            }
        }

        delegate void client_CommandSentDelegate(object sender, CommandSentEventArgs e);
        /// <summary>
        /// The client may raise its events on another thread, so the handlers re-post themselves
        /// to the UI thread.
        /// </summary>
        void client_CommandSent(object sender, CommandSentEventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so the client's thread is not held up by the UI.
                BeginInvoke(new client_CommandSentDelegate(client_CommandSent), new object[] { sender, e });
                return;
            }
            // MaskPass runs before anything is shown, so a PASS command does not appear in clear
            // text.
            message.AppendText(FTPTrace.MaskPass(e.Command) + Environment.NewLine);
        }

        delegate void client_ReplyReceivedDelegate(object sender, ReplyReceivedEventArgs e);
        void client_ReplyReceived(object sender, ReplyReceivedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new client_ReplyReceivedDelegate(client_ReplyReceived), new object[] { sender, e });
                return;
            }
            message.AppendText(FTPTrace.MaskPass(e.Reply.ToString()));
        }

        /// <summary>
        /// The logon runs on another thread: the dialog keeps painting, and a certificate question
        /// that the client's handler puts to the UI thread (with Invoke) can be answered.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string hostName = Hostname;
            string userId = user.Text.Trim();
            int portNumber;
            // Checks happen before any input is disabled, so a rejected entry leaves the dialog as
            // it was.
            if (hostName.Length == 0 || userId.Length == 0)
            {
                MessageBox.Show(this, "Enter the host name and your user id.", "FTP Connect");
                return;
            }
            // For example, "021" is accepted as 21, while "0", "70000" and "abc" are rejected.
            if (!int.TryParse(port.Text.Trim(), out portNumber) || portNumber < 1 || portNumber > 65535)
            {
                MessageBox.Show(this, "The port must be a number from 1 to 65535.", "FTP Connect");
                return;
            }

            // Every value is read here on the UI thread, because the task must not touch the
            // controls.
            AuthenticationMethod method = tls.Checked ? AuthenticationMethod.Tls : AuthenticationMethod.None;
            string pass = password.Text;
            SetInputEnabled(false);
            UseWaitCursor = true;
            // The continuation runs off the UI thread, which is why LogonDone marshals itself
            // back. A faulted task's AggregateException is unwrapped to its first inner exception.
            Task.Factory.StartNew(() =>
            {
                client.Connect(hostName, portNumber, method);
                client.Login(userId, pass);
            }).ContinueWith(t => LogonDone(t.Exception == null ? null : t.Exception.InnerException));
        }

        void SetInputEnabled(bool enabled)
        {
            foreach (Control c in new Control[] { host, port, tls, user, password, commands, buttonOK })
                c.Enabled = enabled;
        }

        delegate void LogonDoneDelegate(Exception error);
        void LogonDone(Exception error)
        {
            // If the form's handle is gone, BeginInvoke throws. The call then continues on this
            // thread to the check below, which finds the dialog closed.
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new LogonDoneDelegate(LogonDone), new object[] { error });
                    return;
                }
                catch (InvalidOperationException)
                {
                    // The dialog has gone (cancelled during the logon).
                }
            }
            // The dialog was closed during the logon. A connection that succeeded is dropped so
            // the client is not left logged on, and any error from Disconnect is ignored.
            if (IsDisposed || !Visible)
            {
                if (error == null)
                {
                    try
                    {
                        client.Disconnect();
                    }
                    catch (Exception)
                    {
                    }
                }
                return;
            }

            UseWaitCursor = false;
            SetInputEnabled(true);
            // After a failure the dialog stays open with the inputs enabled so the user can try
            // again.
            if (error != null)
            {
                message.AppendText(error.Message + Environment.NewLine);
                MessageBox.Show(this, error.Message, "FTP Connect Failed");
                return;
            }

            // The settings are saved only after a successful logon, and the password is never
            // written. The commands are joined by newlines so the constructor restores them as
            // separate lines.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY);
            key.SetValue("FTPHost", Hostname);
            key.SetValue("FTPPort", port.Text.Trim());
            key.SetValue("FTPTLS", tls.Checked ? "1" : "0");
            key.SetValue("FTPUser", user.Text.Trim());
            key.SetValue("FTPCommands", string.Join(Environment.NewLine, FtpCommands));

            // The FormClosed handler then detaches the trace handlers from the client.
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
        /// <summary>
        /// The layout is in pixels for a 7 by 15 font, and AutoScaleMode.Font rescales it when the
        /// dialog font differs. The user box converts typed text to upper case, and the password
        /// box hides its characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHost = new System.Windows.Forms.Label();
            this.host = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.port = new System.Windows.Forms.TextBox();
            this.tls = new System.Windows.Forms.CheckBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.user = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.labelCommands = new System.Windows.Forms.Label();
            this.commands = new System.Windows.Forms.TextBox();
            this.message = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHost
            // 
            this.labelHost.AutoSize = true;
            this.labelHost.Location = new System.Drawing.Point(12, 15);
            this.labelHost.Name = "labelHost";
            this.labelHost.Text = "Host:";
            // 
            // host
            // 
            this.host.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.host.Location = new System.Drawing.Point(110, 12);
            this.host.Name = "host";
            this.host.Size = new System.Drawing.Size(250, 23);
            this.host.TabIndex = 0;
            // 
            // labelPort
            // 
            this.labelPort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(372, 15);
            this.labelPort.Name = "labelPort";
            this.labelPort.Text = "Port:";
            // 
            // port
            // 
            this.port.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.port.Location = new System.Drawing.Point(410, 12);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(60, 23);
            this.port.TabIndex = 1;
            // 
            // tls
            // 
            this.tls.AutoSize = true;
            this.tls.Location = new System.Drawing.Point(110, 41);
            this.tls.Name = "tls";
            this.tls.TabIndex = 2;
            this.tls.Text = "Use TLS (AUTH TLS)";
            this.tls.UseVisualStyleBackColor = true;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(12, 70);
            this.labelUser.Name = "labelUser";
            this.labelUser.Text = "User:";
            // 
            // user
            // 
            this.user.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.user.Location = new System.Drawing.Point(110, 67);
            this.user.Name = "user";
            this.user.Size = new System.Drawing.Size(120, 23);
            this.user.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 99);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(110, 96);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(120, 23);
            this.password.TabIndex = 4;
            this.password.UseSystemPasswordChar = true;
            // 
            // labelCommands
            // 
            this.labelCommands.AutoSize = true;
            this.labelCommands.Location = new System.Drawing.Point(12, 128);
            this.labelCommands.Name = "labelCommands";
            this.labelCommands.Text = "FTP commands:";
            // 
            // commands
            // 
            this.commands.AcceptsReturn = true;
            this.commands.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.commands.Location = new System.Drawing.Point(110, 125);
            this.commands.Multiline = true;
            this.commands.Name = "commands";
            this.commands.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commands.Size = new System.Drawing.Size(360, 60);
            this.commands.TabIndex = 5;
            // 
            // message
            // 
            this.message.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.message.Location = new System.Drawing.Point(12, 194);
            this.message.Multiline = true;
            this.message.Name = "message";
            this.message.ReadOnly = true;
            this.message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.message.Size = new System.Drawing.Size(458, 90);
            this.message.TabIndex = 8;
            this.message.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(302, 294);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(81, 25);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(389, 294);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(81, 25);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FTPConnect
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(482, 331);
            this.Controls.Add(this.labelHost);
            this.Controls.Add(this.host);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.port);
            this.Controls.Add(this.tls);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.user);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.password);
            this.Controls.Add(this.labelCommands);
            this.Controls.Add(this.commands);
            this.Controls.Add(this.message);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPConnect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect via FTP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
