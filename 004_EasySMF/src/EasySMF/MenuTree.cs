using System;
using System.Drawing;
using System.Windows.Forms;
using Infralution.Controls.VirtualTree;

namespace EasySMF
{
	/// <summary>
	/// The report list; the report on show is drawn highlighted.
	/// </summary>
	public class MenuTree : VirtualTree
	{
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Subscribed once the window has set up its own cell handler, so this one runs last
			// and its highlight is not overwritten.
			GetCellData -= new GetCellDataHandler(MenuTree_GetCellData);
			GetCellData += new GetCellDataHandler(MenuTree_GetCellData);
		}

		void MenuTree_GetCellData(object sender, GetCellDataEventArgs e)
		{
			ReportMenuItem item = e.Row.Item as ReportMenuItem;
			if(item != null && item.CurrentReport) {
				e.CellData.OddStyle = Current(e.CellData.OddStyle);
				e.CellData.EvenStyle = Current(e.CellData.EvenStyle);
			}
		}

		static Style Current(Style style)
		{
			Style current = new Style(style);
			current.BackColor = SystemColors.Highlight;
			current.ForeColor = SystemColors.HighlightText;
			return current;
		}
	}
}
