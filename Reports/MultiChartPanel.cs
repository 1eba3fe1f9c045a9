using System.Collections.Generic;
using System.Windows.Forms;
using Xceed.Chart;

namespace Reports
{
	/// <summary>
	/// A scrolling panel of charts one under the other, each as wide as the panel.
	/// </summary>
	public class MultiChartPanel : Panel
	{
		public MultiChartPanel()
		{
			AutoScroll = true;
		}

		/// <summary>Adds a chart below the others.</summary>
		public void AddChart(ChartControl chart)
		{
			chart.Dock = DockStyle.Top;
			Controls.Add(chart);
			// Docking starts from the back of the z-order, so the new chart comes to the front to be
			// placed last, below the earlier ones.
			chart.BringToFront();
		}

		/// <summary>The charts from top to bottom.</summary>
		public IList<ChartControl> Charts
		{
			get
			{
				List<ChartControl> charts = new List<ChartControl>();
				foreach (Control c in Controls)
				{
					ChartControl chart = c as ChartControl;
					if (chart != null)
						charts.Add(chart);
				}
				charts.Sort((a, b) => a.Top.CompareTo(b.Top));
				return charts;
			}
		}
	}
}
