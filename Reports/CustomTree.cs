using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infralution.Controls.VirtualTree;

namespace Reports
{
	/// <summary>
	/// The tree the reports and the program's lists use. Copy puts the selected rows, or every
	/// row when none is selected, on the clipboard as tab separated text of the visible columns,
	/// with the column captions first.
	/// </summary>
	public class CustomTree : VirtualTree
	{
		public void CopyToClipboard()
		{
			string text = RowsText(SelectedRows.Count > 0);
			if (text.Length > 0)
				Clipboard.SetDataObject(text, true);
		}

		/// <summary>The visible columns, left to right.</summary>
		public List<Column> VisibleColumns()
		{
			List<Column> columns = new List<Column>();
			foreach (Column c in Columns)
				if (c.Visible)
					columns.Add(c);
			return columns;
		}

		/// <summary>
		/// The rows of the tree in display order, the root row only when it is shown; with
		/// selectedOnly just the selected ones. Collapsed rows' children are included, so an
		/// export holds all the data.
		/// </summary>
		public List<Row> DataRows(bool selectedOnly)
		{
			List<Row> rows = new List<Row>();
			if (RootRow != null)
			{
				if (ShowRootRow)
					AddRows(RootRow, rows, selectedOnly);
				else
					foreach (Row r in RootRow.ChildRows)
						AddRows(r, rows, selectedOnly);
			}
			return rows;
		}

		private static void AddRows(Row row, List<Row> rows, bool selectedOnly)
		{
			if (!selectedOnly || row.Selected)
				rows.Add(row);
			foreach (Row r in row.ChildRows)
				AddRows(r, rows, selectedOnly);
		}

		/// <summary>The text each visible column shows for the row, as drawn.</summary>
		public string[] RowText(Row row, List<Column> columns)
		{
			string[] cells = new string[columns.Count];
			for (int i = 0; i < columns.Count; i++)
				cells[i] = GetCellText(row, columns[i]);
			return cells;
		}

		private string RowsText(bool selectedOnly)
		{
			List<Column> columns = VisibleColumns();
			StringBuilder sb = new StringBuilder();
			if (ShowColumnHeaders)
			{
				sb.AppendLine(string.Join("\t", columns.Select(c => c.Caption)));
			}
			foreach (Row row in DataRows(selectedOnly))
			{
				string[] cells = RowText(row, columns);
				// The main column of a tree is indented by the row's level, so the copy keeps the shape.
				sb.AppendLine(new string(' ', 2 * System.Math.Max(0, row.Level - (ShowRootRow ? 0 : 1))) + string.Join("\t", cells));
			}
			return sb.ToString();
		}
	}
}
