/*
 * Shows a text handed in at construction in a read-only, monospaced, unwrapped box that fills the
 * window, with a Close button that also answers Escape. The text is never updated after
 * construction. Once the window is on screen, the caret moves to the end so the last line is in
 * view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasySMF
{
	/// <summary>
	/// Tools > View FTP Log: the commands, replies and listings of this session's FTP transfers,
	/// read only, scrolled to the newest line.
	/// </summary>
	public class Trace : Form
	{
		TextBox log;

		public Trace(string text)
		{
			Text = "FTP Log";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(700, 450);
			MinimizeBox = false;

			log = new TextBox();
			log.Name = "log";
			log.Multiline = true;
			log.ReadOnly = true;
			log.WordWrap = false;
			log.ScrollBars = ScrollBars.Both;
			log.Font = new Font(FontFamily.GenericMonospace, 9f);
			log.Dock = DockStyle.Fill;
			log.Text = text;

			Button closeButton = new Button();
			closeButton.Text = "Close";
			closeButton.DialogResult = DialogResult.OK;
			closeButton.Dock = DockStyle.Right;

			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 30;
			buttons.Padding = new Padding(3);
			buttons.Controls.Add(closeButton);

			Controls.Add(log);
			Controls.Add(buttons);
			CancelButton = closeButton;
			Shown += new EventHandler(Trace_Shown);
		}

		void Trace_Shown(object sender, EventArgs e)
		{
			// This runs on Shown rather than in the constructor because the box must be displayed
			// before ScrollToCaret can move its view.
			log.SelectionStart = log.TextLength;
			log.ScrollToCaret();
		}
	}
}
