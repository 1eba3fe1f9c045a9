// Stand-in for Xceed.Chart.ChartControl (third-party chart control): a control that draws its
// chart with System.Drawing, the settings the program scales for export (Scale2DObjects) and an
// image export that renders the chart into a bitmap of any size.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.Chart
{
	public class ChartControl : Control
	{
		private ChartSettings settings = new ChartSettings();
		private ImageExport imageExport;

		public ChartControl()
		{
			imageExport = new ImageExport(this);
			BackColor = Color.White;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public ChartSettings Settings { get { return settings; } }

		public ImageExport ImageExport { get { return imageExport; } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Render(e.Graphics, ClientRectangle);
		}

		/// <summary>
		/// Draws the chart into bounds. Text and lines grow with Settings.Scale2DObjects, so a chart
		/// rendered into a larger bitmap keeps its proportions.
		/// </summary>
		protected internal virtual void Render(Graphics g, Rectangle bounds)
		{
			float scale = settings.Scale2DObjects <= 0 ? 1f : settings.Scale2DObjects;
			using (SolidBrush back = new SolidBrush(BackColor))
				g.FillRectangle(back, bounds);
			using (Pen border = new Pen(Color.Gray, scale))
				g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - scale, bounds.Height - scale);
			if (!String.IsNullOrEmpty(Text))
			{
				using (Font f = new Font(Font.FontFamily, Font.Size * scale, FontStyle.Bold, Font.Unit))
				using (SolidBrush fore = new SolidBrush(ForeColor))
				{
					StringFormat sf = new StringFormat { Alignment = StringAlignment.Center };
					g.DrawString(Text, f, fore, new RectangleF(bounds.X, bounds.Y + 4 * scale, bounds.Width, f.GetHeight(g) + 2), sf);
				}
			}
		}
	}

	public class ChartSettings
	{
		private float scale2DObjects = 1f;

		/// <summary>Factor applied to text sizes and line widths when the chart is drawn.</summary>
		public float Scale2DObjects
		{
			get { return scale2DObjects; }
			set { scale2DObjects = value; }
		}
	}

	public class ImageExport
	{
		private ChartControl chart;

		internal ImageExport(ChartControl chart)
		{
			this.chart = chart;
		}

		/// <summary>Draws the chart over the whole bitmap.</summary>
		public void RenderToBitmap(Bitmap bitmap)
		{
			using (Graphics g = Graphics.FromImage(bitmap))
				chart.Render(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
		}
	}
}
