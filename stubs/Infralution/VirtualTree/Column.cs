// Stand-in for Infralution VirtualTree columns: caption, width, the default field shown, cell
// style and the user options (hide, move, pin) the program's designers set.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infralution.Controls.VirtualTree
{
	public enum ColumnAutoSizePolicy
	{
		Manual,
		/// <summary>The column widens to fit the widest text drawn in it.</summary>
		AutoIncrease,
	}

	public class Column
	{
		private int width = 100;
		private bool visible = true;
		internal VirtualTree tree;

		public Column()
		{
			CellStyle = new Style();
			Hidable = true;
			Movable = true;
			MinWidth = 10;
		}

		public string Name { get; set; }
		public string Caption { get; set; }
		/// <summary>Property shown in this column when a row binding has no cell binding for it.</summary>
		public string DataField { get; set; }
		public int MinWidth { get; set; }
		public bool Hidable { get; set; }
		public bool Movable { get; set; }
		public bool Pinned { get; set; }
		public ColumnAutoSizePolicy AutoSizePolicy { get; set; }
		public Style CellStyle { get; private set; }

		public int Width
		{
			get { return width; }
			set
			{
				width = Math.Max(value, MinWidth);
				if (tree != null)
					tree.ColumnsChanged();
			}
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (tree != null)
					tree.ColumnsChanged();
			}
		}

		public override string ToString()
		{
			return Caption ?? Name ?? base.ToString();
		}
	}

	public class ColumnList : Collection<Column>
	{
		private VirtualTree tree;

		internal ColumnList(VirtualTree tree)
		{
			this.tree = tree;
		}

		/// <summary>The column with the given Name, or null.</summary>
		public Column this[string name]
		{
			get
			{
				foreach (Column c in this)
					if (c.Name == name)
						return c;
				return null;
			}
		}

		protected override void InsertItem(int index, Column item)
		{
			base.InsertItem(index, item);
			item.tree = tree;
			tree.ColumnsChanged();
		}
	}
}
