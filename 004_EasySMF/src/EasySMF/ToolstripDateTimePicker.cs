/*
 * Hosts a DateTimePicker in a tool strip, offered in the designer only for ToolStrip. It sets the
 * picker's custom format to the culture's short date and short time patterns.
 */
using System.Windows.Forms;
using System.Globalization;

namespace EasySMF
{
	[System.Windows.Forms.Design.ToolStripItemDesignerAvailability(
		System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip)]
	public class ToolstripDateTimePicker : ToolStripControlHost
    {
		public ToolstripDateTimePicker()
			: base(new DateTimePicker())
       {
			DateTimeFormatInfo dateFormat = DateTimeFormatInfo.CurrentInfo;
			// The picker shows this pattern only once its Format is set to Custom.
			string formatString = dateFormat.ShortDatePattern + " " + dateFormat.ShortTimePattern;
			DateTimePickerControl.CustomFormat = formatString;
		}

		public DateTimePicker DateTimePickerControl { get { return Control as DateTimePicker; } }
    }
}
