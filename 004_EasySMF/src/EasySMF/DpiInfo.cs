/*
 * Builds a read-only report on display scaling. The constructor lays out a text box that fills the
 * form above a bottom panel holding a Close button. The Load handler then fills the text once the
 * form has a window: the graphics DPI, the two DpiUtils scale factors, the DpiAwareForm dialog
 * font, the message box font and the size of each screen. Escape and Close both end the dialog
 * with OK.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UtilsX;

namespace EasySMF
{
	/// <summary>
	/// Tools > DPI Info: the display resolution, the scale against the 96 DPI the forms were
	/// designed at, the screens and the dialog font, for support questions about layout.
	/// </summary>
	public class DpiInfo : Form
	{
		/// <summary>
		/// Empty until DpiInfo_Load writes the report into it.
		/// </summary>
		TextBox info;

		public DpiInfo()
		{
			Text = "DPI Info";
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 260);

			info = new TextBox();
			info.Name = "info";
			info.Multiline = true;
			info.ReadOnly = true;
			info.ScrollBars = ScrollBars.Vertical;
			info.Dock = DockStyle.Fill;

			Button closeButton = new Button();
			closeButton.Text = "Close";
			closeButton.DialogResult = DialogResult.OK;
			closeButton.Dock = DockStyle.Right;

			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 30;
			buttons.Padding = new Padding(3);
			buttons.Controls.Add(closeButton);

			Controls.Add(info);
			// The panel is added last, so it is docked first along the bottom, and the Fill text
			// box takes only the space above it.
			Controls.Add(buttons);
			CancelButton = closeButton;
			Load += new EventHandler(DpiInfo_Load);
		}

		void DpiInfo_Load(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			// The form's Graphics is disposed straight after reading DpiX and DpiY.
			using(Graphics g = CreateGraphics()) {
				sb.AppendLine("DPI: " + g.DpiX + " x " + g.DpiY);
			}
			sb.AppendLine("Scale factor (vs 96 DPI): " + DpiUtils.CurrentVsDesignScaleFactor(this));
			sb.AppendLine("Scale factor (vs start): " + DpiUtils.CurrentVsInitialScaleFactor(this));
			sb.AppendLine("Dialog font: " + DpiAwareForm.defaultFont().Name + " " + DpiAwareForm.defaultFont().Size + " " + DpiAwareForm.defaultFont().Unit);
			sb.AppendLine("Message box font: " + SystemFonts.MessageBoxFont.Name + " " + SystemFonts.MessageBoxFont.SizeInPoints + " pt");
			foreach(Screen s in Screen.AllScreens) {
				// Bounds are in pixels, for example "1920 x 1080 (primary)".
				sb.AppendLine("Screen " + s.DeviceName + ": " + s.Bounds.Width + " x " + s.Bounds.Height + (s.Primary ? " (primary)" : ""));
			}
			info.Text = sb.ToString();
			// Puts the caret at the start of the report.
			info.SelectionStart = 0;
		}
	}
}
