using System;
using System.Windows.Forms;

namespace BugzScoutCS
{
	/// <summary>
	/// Shows the text of a crash report as it will be sent, read only, so it can be read and
	/// copied.
	/// </summary>
	public class ReportDetails : Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox Details;
		private Panel panel1;
		private Button CloseButton;

		public ReportDetails()
		{
			InitializeComponent();
		}

		public string BugReportDetails
		{
			get { return Details.Text; }
			set
			{
				// the report joins its parts with Environment.NewLine; a TextBox needs CR LF
				Details.Text = (value ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
				Details.Select(0, 0);
			}
		}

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
		private void InitializeComponent()
		{
			this.Details = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.CloseButton = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Details
			// 
			this.Details.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Details.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.Details.Multiline = true;
			this.Details.Name = "Details";
			this.Details.ReadOnly = true;
			this.Details.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.Details.TabIndex = 1;
			this.Details.WordWrap = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.CloseButton);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(584, 40);
			this.panel1.TabIndex = 2;
			// 
			// CloseButton
			// 
			this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CloseButton.Location = new System.Drawing.Point(485, 8);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(87, 25);
			this.CloseButton.TabIndex = 0;
			this.CloseButton.Text = "Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			// 
			// ReportDetails
			// 
			this.AcceptButton = this.CloseButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size(584, 441);
			this.Controls.Add(this.Details);
			this.Controls.Add(this.panel1);
			this.MinimizeBox = false;
			this.Name = "ReportDetails";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Report Details";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
