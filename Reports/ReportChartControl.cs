using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart;

namespace Reports
{
	/// <summary>
	/// A report chart with a Copy item on its context menu. Copy renders the chart at twice its
	/// size and puts the picture on the clipboard.
	/// </summary>
	public class ReportChartControl : ChartControl
	{
		public ReportChartControl()
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add("Copy", null, new EventHandler(copyToClipboard));
			ContextMenuStrip = menu;
		}

		public void copyToClipboard(object sender, EventArgs e)
		{
			const float scale = 2f;
			using (Bitmap bmp = new Bitmap((int)(Width * scale), (int)(Height * scale), System.Drawing.Imaging.PixelFormat.Format24bppRgb))
			{
				float oldScale = Settings.Scale2DObjects;
				Settings.Scale2DObjects = scale;
				try
				{
					ImageExport.RenderToBitmap(bmp);
				}
				finally
				{
					Settings.Scale2DObjects = oldScale;
				}
				Clipboard.SetImage(bmp);
			}
		}
	}
}
