using System.Drawing;
using System.Windows.Forms;

namespace EasySMF
{
	/// <summary>
	/// The panel that holds the report. A click into a report control does not scroll the panel
	/// to bring that control's corner into view, so a wide report stays where the user left it.
	/// </summary>
	public class CustomPanel : Panel
	{
		public CustomPanel()
		{
			DoubleBuffered = true;
		}

		protected override Point ScrollToControl(Control activeControl)
		{
			return DisplayRectangle.Location;
		}
	}
}
