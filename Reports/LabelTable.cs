using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
	/// <summary>
	/// Rows of labels, such as names and values, laid out in columns on a panel of a report page.
	/// The table is kept in the panel's Tag, so printing and copying the page can draw the same
	/// text where the labels are.
	/// </summary>
	public class LabelTable
	{
		private Panel panel;
		private List<Label[]> rows = new List<Label[]>();
		private int columnGap = 12;

		public LabelTable(Panel panel)
		{
			this.panel = panel;
			panel.Tag = this;
		}

		public Panel Panel { get { return panel; } }

		/// <summary>Adds a row of labels under the others.</summary>
		public void AddRow(params string[] cells)
		{
			Label[] row = new Label[cells.Length];
			for (int i = 0; i < cells.Length; i++)
			{
				row[i] = new Label();
				row[i].AutoSize = true;
				row[i].Text = cells[i];
				panel.Controls.Add(row[i]);
			}
			rows.Add(row);
			Layout();
		}

		/// <summary>Places every label: each column as wide as its widest label.</summary>
		private void Layout()
		{
			List<int> widths = new List<int>();
			foreach (Label[] row in rows)
			{
				for (int i = 0; i < row.Length; i++)
				{
					if (widths.Count <= i)
						widths.Add(0);
					widths[i] = System.Math.Max(widths[i], row[i].PreferredWidth);
				}
			}
			int y = panel.Padding.Top;
			foreach (Label[] row in rows)
			{
				int x = panel.Padding.Left;
				int height = 0;
				for (int i = 0; i < row.Length; i++)
				{
					row[i].Location = new Point(x, y);
					x += widths[i] + columnGap;
					height = System.Math.Max(height, row[i].PreferredHeight);
				}
				y += height;
			}
			panel.Size = new Size(System.Math.Max(panel.Width, SumWidths(widths) + panel.Padding.Horizontal), y + panel.Padding.Bottom);
		}

		private int SumWidths(List<int> widths)
		{
			int sum = 0;
			foreach (int w in widths)
				sum += w + columnGap;
			return sum;
		}

		/// <summary>
		/// Draws the labels' text on g, whose unit is a hundredth of an inch, with the panel's
		/// corner at location. Label positions are converted from the panel's pixels.
		/// </summary>
		public void PrintPanel(Graphics g, Point location)
		{
			float dpiX = 96f, dpiY = 96f;
			if (panel.IsHandleCreated)
			{
				using (Graphics screen = panel.CreateGraphics())
				{
					dpiX = screen.DpiX;
					dpiY = screen.DpiY;
				}
			}
			foreach (Label[] row in rows)
			{
				foreach (Label l in row)
				{
					using (SolidBrush brush = new SolidBrush(l.ForeColor))
					{
						g.DrawString(l.Text, l.Font, brush, location.X + l.Left * 100f / dpiX, location.Y + l.Top * 100f / dpiY);
					}
				}
			}
		}
	}
}
