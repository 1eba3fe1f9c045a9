/*
 * Shows a topmost dialog that describes a FogBugz.BugReport passed in by the caller. The user can
 * add a note and an email address, preview the report text, and then either submit the report or
 * close the dialog. Send_Click copies the user's input into that same report object before calling
 * its Submit. The text Submit returns can still be read through SubmitResult after the dialog
 * closes.
 */
using System;

using System.Windows.Forms;
using System.Net;
using UtilsX;

namespace BugzScoutCS
{
	/// <summary>
	/// Summary description for BugReportForm.
	/// </summary>
	public class BugReportForm : DpiAwareForm
	{
		private string applicationName;
		private string submitResult;
        /// <summary>
        /// Shared with the caller: Send_Click changes its ExtraInformation and Email in place, so
        /// the caller sees those edits.
        /// </summary>
        private  FogBugz.BugReport bug;

		private System.ComponentModel.IContainer components = null;
		private Label Info;

		public BugReportForm(string ApplicationName, FogBugz.BugReport BugReport) : base(@"Software\EasySMF\BugReport")
		{
			applicationName = ApplicationName;
			bug = BugReport;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			StartupDpiChanged += BugReportForm_StartupDpiChanged;

			// This process-wide setting stops HTTP requests from sending an Expect: 100-continue
			// header and waiting for the server's interim reply before sending the body.
			System.Net.ServicePointManager.Expect100Continue = false;

			TopMost = true;
		}

		private void BugReportForm_StartupDpiChanged(object sender, DpiEventArgs e)
		{
			SetFont(defaultFont(e.factor), textBox5, textBox8, UserInfo, Email);
		}

		/// <summary>
		/// Null until a Submit call returns; it stays null if the user closes with Don't Send or if
		/// every submission throws.
		/// </summary>
		public string SubmitResult
		{
			get
			{
				return this.submitResult;
			}
		}

		private Label textBox5;
		private TextBox UserInfo;
		private Label textBox8;
		private TextBox Email;
		private Panel panel2;
		private Button Send;
		private Button View;
		private Button DontSend;
		private Panel panel1;
		private StatusStrip Status;

		private void View_Click(object sender, EventArgs e)
		{
			ReportDetails r = new ReportDetails();
			// Built from the report's current state, so text typed into UserInfo appears here only
			// after Send has copied it into the report.
			r.BugReportDetails = bug.Description + Environment.NewLine + Environment.NewLine + bug.ExtraInformation; 
			r.ShowDialog(this);
		}

		private void Send_Click(object sender, EventArgs e)
		{
			// Empty fields leave the report unchanged; a non-empty note is placed ahead of the
			// existing extra information with one blank line between them.
			if (UserInfo.Text.Length > 0)
			{
				bug.ExtraInformation = UserInfo.Text + Environment.NewLine + Environment.NewLine + bug.ExtraInformation;
			}
			if (Email.Text.Length > 0)
			{
				bug.Email = Email.Text;
			}

			Status.Text = "Submitting report...";
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// Cleared before submitting so the message boxes that follow are not kept behind
				// this form.
				this.TopMost = false;
				submitResult = bug.Submit(this);

				MessageBox.Show(submitResult, "Response");
				this.Close();
			}
			catch (Exception ex)
			{
				// On failure the error is shown and the form stays open, so the user can press
				// Send again.
				MessageBox.Show(ex.Message, "Error submitting report");
			}
		}

		private void DontSend_Click(object sender, EventArgs e)
		{
			Close();
		}


		private void BugReport_Load(object sender, EventArgs e)
		{
			string messageDetails;

			if (bug.Exception != null)
			{
				messageDetails = bug.Exception.Message;
			}
			else
			{
				messageDetails = bug.Description;
			}

			// An out-of-memory exception gets advice to shrink the report and its own window
			// title; unlike the other branch, messageDetails is not appended to this text.
			System.OutOfMemoryException outOfMem = bug.Exception as System.OutOfMemoryException;
			if (outOfMem != null)
			{
				Info.Text =
				"Out of Memory." +
				"\n\nTry reducing the report time range, or change report parameters to report" +
				" a subset of the data." +
				"\n\nYou can also submit" +
				" this error as a bug report." +
				"The report will be treated as confidential. No personal data is transmitted" +
				" other than what you provide." +
				"\n\nClick \"View Report\" to see the report that will be submitted." +
				"\n\n";
				this.Text = "Out of memory";
			}
			else
			{
				Info.Text =
					applicationName + " has encountered an unexpected problem." +
					"\n\nYou can help to improve " + applicationName + ", and find out if a fix is available by submitting this " +
					"report over the Internet. " +
					"The report will be " + "treated as confidential. No personal " +
					"data is transmitted other than what you provide." +
					"\n\nClick \"View Report\" to see the report that " +
					"will be submitted." +
					"\n\n" + messageDetails;
			}
		}





		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Info = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.Label();
			this.UserInfo = new System.Windows.Forms.TextBox();
			this.textBox8 = new System.Windows.Forms.Label();
			this.Email = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Send = new System.Windows.Forms.Button();
			this.View = new System.Windows.Forms.Button();
			this.DontSend = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Status = new System.Windows.Forms.StatusStrip();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Info
			// 
			this.Info.BackColor = System.Drawing.SystemColors.Control;
			this.Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Info.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Info.Location = new System.Drawing.Point(12, 12);
			this.Info.Name = "Info";
			this.Info.Size = new System.Drawing.Size(460, 194);
			this.Info.TabIndex = 3;
			// 
			// textBox5
			// 
			this.textBox5.AutoSize = true;
			this.textBox5.BackColor = System.Drawing.SystemColors.Control;
			this.textBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.textBox5.Location = new System.Drawing.Point(12, 206);
			this.textBox5.Name = "textBox5";
			this.textBox5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.textBox5.Size = new System.Drawing.Size(382, 18);
			this.textBox5.TabIndex = 7;
			this.textBox5.Text = "Additional information, e.g. what were you doing when this happened?";
			// 
			// UserInfo
			// 
			this.UserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.UserInfo.Location = new System.Drawing.Point(12, 224);
			this.UserInfo.Multiline = true;
			this.UserInfo.Name = "UserInfo";
			this.UserInfo.Size = new System.Drawing.Size(460, 66);
			this.UserInfo.TabIndex = 9;
			// 
			// textBox8
			// 
			this.textBox8.AutoSize = true;
			this.textBox8.BackColor = System.Drawing.SystemColors.Control;
			this.textBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.textBox8.Location = new System.Drawing.Point(12, 290);
			this.textBox8.Name = "textBox8";
			this.textBox8.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.textBox8.Size = new System.Drawing.Size(141, 20);
			this.textBox8.TabIndex = 10;
			this.textBox8.Text = "Email Address (Optional):";
			// 
			// Email
			// 
			this.Email.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Email.Location = new System.Drawing.Point(12, 310);
			this.Email.Name = "Email";
			this.Email.Size = new System.Drawing.Size(460, 23);
			this.Email.TabIndex = 8;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Send);
			this.panel2.Controls.Add(this.View);
			this.panel2.Controls.Add(this.DontSend);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(12, 333);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(460, 40);
			this.panel2.TabIndex = 11;
			// 
			// Send
			// 
			this.Send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Send.Location = new System.Drawing.Point(277, 12);
			this.Send.Name = "Send";
			this.Send.Size = new System.Drawing.Size(87, 25);
			this.Send.TabIndex = 1;
			this.Send.Text = "Send";
			this.Send.UseVisualStyleBackColor = true;
			this.Send.Click += new System.EventHandler(this.Send_Click);
			// 
			// View
			// 
			this.View.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.View.Location = new System.Drawing.Point(184, 12);
			this.View.Name = "View";
			this.View.Size = new System.Drawing.Size(87, 25);
			this.View.TabIndex = 0;
			this.View.Text = "View Report";
			this.View.UseVisualStyleBackColor = true;
			this.View.Click += new System.EventHandler(this.View_Click);
			// 
			// DontSend
			// 
			this.DontSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.DontSend.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.DontSend.Location = new System.Drawing.Point(370, 12);
			this.DontSend.Name = "DontSend";
			this.DontSend.Size = new System.Drawing.Size(87, 25);
			this.DontSend.TabIndex = 2;
			this.DontSend.Text = "Don\'t Send";
			this.DontSend.UseVisualStyleBackColor = true;
			this.DontSend.Click += new System.EventHandler(this.DontSend_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Info);
			this.panel1.Controls.Add(this.textBox5);
			this.panel1.Controls.Add(this.UserInfo);
			this.panel1.Controls.Add(this.textBox8);
			this.panel1.Controls.Add(this.Email);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(12);
			this.panel1.Size = new System.Drawing.Size(484, 385);
			this.panel1.TabIndex = 12;
			// 
			// Status
			// 
			this.Status.Location = new System.Drawing.Point(0, 385);
			this.Status.Name = "Status";
			this.Status.Size = new System.Drawing.Size(484, 22);
			this.Status.TabIndex = 13;
			// 
			// BugReportForm
			// 
			this.AcceptButton = this.View;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.DontSend;
			this.ClientSize = new System.Drawing.Size(484, 407);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Status);
			this.MinimumSize = new System.Drawing.Size(499, 444);
			this.Name = "BugReportForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bug Report";
			this.Load += new System.EventHandler(this.BugReport_Load);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
