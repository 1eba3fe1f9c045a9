// Stand-in for Infralution VirtualTree rows: one per item shown, with its place in the hierarchy,
// expansion state, and the children loaded on first need from the row binding.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infralution.Controls.VirtualTree
{
	public class Row
	{
		private VirtualTree tree;
		private Row parentRow;
		private object item;
		private IEnumerable parentList;
		internal List<Row> children;	// null until loaded
		internal IEnumerable childList;
		internal System.ComponentModel.ListChangedEventHandler listHandler;
		internal volatile bool dirty;	// the child list changed since the children were loaded
		internal bool listFetched;	// childList has been read from the binding
		internal bool listStale;	// the binding is to be asked for the child list again
		internal int index;	// position among the parent's children
		internal RowBinding binding;
		private bool expanded;
		private bool disposed;
		private int level;

		internal Row(VirtualTree tree, Row parentRow, object item, IEnumerable parentList)
		{
			this.tree = tree;
			this.parentRow = parentRow;
			this.item = item;
			this.parentList = parentList;
			level = parentRow == null ? 0 : parentRow.level + 1;
			binding = tree.FindBinding(item, parentList);
		}

		public object Item { get { return item; } }
		public VirtualTree Tree { get { return tree; } }
		public Row ParentRow { get { return parentRow; } }
		/// <summary>Depth below the root row (the root is 0).</summary>
		public int Level { get { return level; } }
		/// <summary>The list this row's item was taken from; null for the root row.</summary>
		public IEnumerable ParentList { get { return parentList; } }
		internal RowBinding Binding { get { return binding; } }

		/// <summary>True once the row no longer stands for an item of the data source.</summary>
		public bool Disposed { get { return disposed; } }

		/// <summary>The child rows, loaded from the binding on first use.</summary>
		public IList<Row> ChildRows
		{
			get
			{
				if (children == null || dirty || listStale)
					tree.LoadChildren(this);
				return children.AsReadOnly();
			}
		}

		public int NumChildren { get { return tree.CountChildren(this); } }

		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value)
					return;
				expanded = value;
				tree.StructureChanged();
			}
		}

		internal void SetExpanded(bool value)
		{
			expanded = value;
		}

		/// <summary>Expands or collapses this row's children, and with recursive their children too.</summary>
		public void ExpandChildren(bool recursive)
		{
			SetChildrenExpanded(true, recursive);
			tree.StructureChanged();
		}

		public void CollapseChildren(bool recursive)
		{
			SetChildrenExpanded(false, recursive);
			tree.StructureChanged();
		}

		private void SetChildrenExpanded(bool value, bool recursive)
		{
			foreach (Row r in ChildRows)
			{
				if (!value || r.NumChildren > 0)
					r.expanded = value;
				if (recursive)
					r.SetChildrenExpanded(value, true);
			}
		}

		/// <summary>Expands every ancestor and scrolls the row into view.</summary>
		public void EnsureVisible()
		{
			bool changed = false;
			for (Row p = parentRow; p != null; p = p.parentRow)
			{
				if (!p.expanded)
				{
					p.expanded = true;
					changed = true;
				}
			}
			if (changed)
				tree.StructureChanged();
			tree.ScrollIntoView(this);
		}

		public bool Selected
		{
			get { return tree.IsSelected(this); }
		}

		internal void Dispose()
		{
			disposed = true;
			tree.ReleaseList(this);
			if (children != null)
				foreach (Row r in children)
					r.Dispose();
		}

		public override string ToString()
		{
			return item == null ? "" : item.ToString();
		}
	}

	/// <summary>What a cell shows: filled by the row binding and the GetCellData event.</summary>
	public class CellData
	{
		public object Value { get; set; }
		public string Text { get; set; }
		public Style OddStyle { get; set; }
		public Style EvenStyle { get; set; }
	}

	/// <summary>Row-level data: an error text is marked on the row and shown as its tooltip.</summary>
	public class RowData
	{
		public string Error { get; set; }
	}

	public class GetCellDataEventArgs : EventArgs
	{
		public GetCellDataEventArgs(Row row, Column column, CellData cellData)
		{
			Row = row;
			Column = column;
			CellData = cellData;
		}

		public Row Row { get; private set; }
		public Column Column { get; private set; }
		public CellData CellData { get; private set; }
	}

	public delegate void GetCellDataHandler(object sender, GetCellDataEventArgs e);

	public class GetRowDataEventArgs : EventArgs
	{
		public GetRowDataEventArgs(Row row, RowData rowData)
		{
			Row = row;
			RowData = rowData;
		}

		public Row Row { get; private set; }
		public RowData RowData { get; private set; }
	}

	public delegate void GetRowDataHandler(object sender, GetRowDataEventArgs e);

	/// <summary>A cell on screen; the sender of CellClick.</summary>
	public class CellWidget
	{
		private VirtualTree tree;

		internal CellWidget(VirtualTree tree, Row row, Column column)
		{
			this.tree = tree;
			Row = row;
			Column = column;
		}

		public Row Row { get; private set; }
		public Column Column { get; private set; }

		/// <summary>Redraws the cell.</summary>
		public void Invalidate()
		{
			tree.InvalidateRow(Row);
		}
	}
}
