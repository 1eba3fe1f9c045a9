// Stand-in for the Infralution VirtualTree control: a custom-drawn tree/grid over any object
// data source. Rows come from the data source through row bindings (matched by type, type name or
// typed-list name, children and parent by property name); cells from cell bindings. Only visible
// rows are drawn, children are loaded when first needed, and bound IBindingLists are followed
// through ListChanged. It supports expand/collapse, single and multiple selection, sorting by a
// column header, column resizing, show/hide of columns, pinned columns, the row styles and
// GetCellData/GetRowData events, CellClick (sender: the CellWidget clicked), and saving column
// settings to a folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Infralution.Controls.VirtualTree
{
	/// <summary>How the lines joining parent and child rows are drawn.</summary>
	public enum LineStyle
	{
		None,
		Solid,
		Dotted,
	}

	public class VirtualTree : Control, ISupportInitialize
	{
		private ColumnList columns;
		private RowBindingList rowBindings;
		private CellEditorList editors = new CellEditorList();
		private object dataSource;
		private Row rootRow;
		private List<Row> visibleRows = new List<Row>();
		private volatile bool visibleDirty = true;
		private bool reserveExpander;
		private int initializing;
		private bool rebuildPending;

		private List<Row> selection = new List<Row>();
		private HashSet<Row> selectionSet = new HashSet<Row>();
		private Row focusRow;
		private Column focusColumn;
		private Row anchorRow;
		private Row hotRow;
		private Column hotColumn;

		private VScrollBar vScroll;
		private HScrollBar hScroll;
		private int topIndex;
		private int hOffset;
		private ToolTip toolTip;
		private string toolTipText;

		private Column resizeColumn;
		private int resizeStartX;
		private int resizeStartWidth;
		private Column pressedHeader;
		private Row sortingRow;	// its list is being sorted by the tree; its ListChanged is ours

		private Column mainColumn;
		private Column sortColumn;
		private ListSortDirection sortDirection = ListSortDirection.Ascending;
		private Style rowStyle = new Style();
		private Style rowOddStyle;
		private Style rowEvenStyle;
		private Style cellCurrentStyle = new Style();
		private Style cellHotStyle = new Style();
		private Style rowSelectedStyle = new Style();
		private Style rowSelectedUnfocusedStyle = new Style();
		private BorderStyle borderStyle = BorderStyle.Fixed3D;
		private bool showColumnHeaders = true;
		private bool showRootRow = true;
		private bool showRowHeaders;
		private int headerHeight = 20;
		private int indentWidth = 16;
		private int minRowHeight;
		private int maxRowHeight = 100;
		private int rowHeaderWidth = 20;
		private bool autoFitColumns;
		private LineStyle lineStyle;
		private Dictionary<FontStyle, Font> fonts = new Dictionary<FontStyle, Font>();

		private static readonly RowBinding unbound = new RowBinding();

		public VirtualTree()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			columns = new ColumnList(this);
			rowBindings = new RowBindingList(this);
			rowOddStyle = new Style(rowStyle);
			rowEvenStyle = new Style(rowStyle);
			rowSelectedStyle.BackColor = SystemColors.Highlight;
			rowSelectedStyle.ForeColor = SystemColors.HighlightText;
			rowSelectedUnfocusedStyle.BackColor = SystemColors.Control;
			rowSelectedUnfocusedStyle.ForeColor = SystemColors.ControlText;
			BackColor = SystemColors.Window;
			AllowMultiSelect = true;
			AllowUserShowHideColumns = true;
			AllowRowResize = true;
			AllowIndividualRowResize = true;
			AllowUserPinnedColumns = true;

			vScroll = new VScrollBar { Visible = false, TabStop = false };
			hScroll = new HScrollBar { Visible = false, TabStop = false };
			vScroll.Scroll += delegate { topIndex = vScroll.Value; Invalidate(); };
			hScroll.Scroll += delegate { hOffset = hScroll.Value; Invalidate(); };
			Controls.Add(vScroll);
			Controls.Add(hScroll);
			toolTip = new ToolTip();
		}

		#region Properties set by the program

		public ColumnList Columns { get { return columns; } }
		public RowBindingList RowBindings { get { return rowBindings; } }
		/// <summary>
		/// The stub keeps this list but never reads it, so no editor control is ever shown and no
		/// cell is edited. Infralution's VirtualTree instead places an editor's control over a cell
		/// to edit it.
		/// </summary>
		public CellEditorList Editors { get { return editors; } }

		public bool AllowMultiSelect { get; set; }
		/// <summary>
		/// Both row-resize flags are stored and never read in this stub. Every row is drawn at the
		/// single height that RowHeight takes from the font, and the user cannot drag a row border.
		/// Infralution's VirtualTree lets the user resize rows when these flags are set.
		/// </summary>
		public bool AllowRowResize { get; set; }
		public bool AllowIndividualRowResize { get; set; }
		/// <summary>
		/// Stored but never read in this stub. The column menu only offers show and hide, so the
		/// user cannot pin or unpin a column, and only a column's Pinned value set in code takes
		/// effect.
		/// </summary>
		public bool AllowUserPinnedColumns { get; set; }
		/// <summary>A right click on the header offers the hidable columns to show or hide.</summary>
		public bool AllowUserShowHideColumns { get; set; }
		/// <summary>Folder for SaveSettings/RestoreSettings; null keeps nothing.</summary>
		public string SettingsDir { get; set; }

		/// <summary>Columns are stretched or shrunk to fill the width, with no horizontal scrolling.</summary>
		public bool AutoFitColumns
		{
			get { return autoFitColumns; }
			set { autoFitColumns = value; Invalidate(); }
		}

		public BorderStyle BorderStyle
		{
			get { return borderStyle; }
			set { borderStyle = value; Invalidate(); }
		}

		public int HeaderHeight
		{
			get { return headerHeight; }
			set { headerHeight = value; Invalidate(); }
		}

		public int IndentWidth
		{
			get { return indentWidth; }
			set { indentWidth = value; Invalidate(); }
		}

		public LineStyle LineStyle
		{
			get { return lineStyle; }
			set { lineStyle = value; Invalidate(); }
		}

		public int MinRowHeight
		{
			get { return minRowHeight; }
			set { minRowHeight = value; Invalidate(); }
		}

		public int MaxRowHeight
		{
			get { return maxRowHeight; }
			set { maxRowHeight = value; Invalidate(); }
		}

		public int RowHeaderWidth
		{
			get { return rowHeaderWidth; }
			set { rowHeaderWidth = value; Invalidate(); }
		}

		public bool ShowColumnHeaders
		{
			get { return showColumnHeaders; }
			set { showColumnHeaders = value; Invalidate(); }
		}

		public bool ShowRootRow
		{
			get { return showRootRow; }
			set { showRootRow = value; StructureChanged(); }
		}

		public bool ShowRowHeaders
		{
			get { return showRowHeaders; }
			set { showRowHeaders = value; Invalidate(); }
		}

		/// <summary>The column that shows the tree (indent and expander); the first column if unset.</summary>
		public Column MainColumn
		{
			get { return mainColumn; }
			set { mainColumn = value; Invalidate(); }
		}

		internal Column EffectiveMainColumn
		{
			get
			{
				if (mainColumn != null && columns.Contains(mainColumn))
					return mainColumn;
				return columns.Count > 0 ? columns[0] : null;
			}
		}

		/// <summary>The column the rows are sorted by, or null for the data's own order.</summary>
		public Column SortColumn
		{
			get { return sortColumn; }
			set
			{
				sortColumn = value;
				ResortAll();
			}
		}

		public string SortColumnName
		{
			get { return sortColumn == null ? null : sortColumn.Name; }
			set { SortColumn = value == null ? null : columns[value]; }
		}

		public Style RowStyle { get { return rowStyle; } }
		internal Style RowOddStyle { get { return rowOddStyle; } }
		internal Style RowEvenStyle { get { return rowEvenStyle; } }

		public Style CellCurrentStyle
		{
			get { return cellCurrentStyle; }
			set { cellCurrentStyle = value ?? new Style(); Invalidate(); }
		}

		public Style CellHotStyle
		{
			get { return cellHotStyle; }
			set { cellHotStyle = value ?? new Style(); Invalidate(); }
		}

		public Style RowSelectedStyle
		{
			get { return rowSelectedStyle; }
			set { rowSelectedStyle = value ?? new Style(); Invalidate(); }
		}

		public Style RowSelectedUnfocusedStyle
		{
			get { return rowSelectedUnfocusedStyle; }
			set { rowSelectedUnfocusedStyle = value ?? new Style(); Invalidate(); }
		}

		#endregion

		#region Events

		/// <summary>Raised when a cell is clicked; the sender is the CellWidget of that cell.</summary>
		public event EventHandler CellClick;
		/// <summary>Raised for every cell drawn, after the row binding has filled the data.</summary>
		public event GetCellDataHandler GetCellData;
		/// <summary>Raised for every row drawn.</summary>
		public event GetRowDataHandler GetRowData;

		protected virtual void OnCellClick(CellWidget cell)
		{
			if (CellClick != null)
				CellClick(cell, EventArgs.Empty);
		}

		#endregion

		#region ISupportInitialize

		public void BeginInit()
		{
			initializing++;
		}

		public void EndInit()
		{
			if (initializing > 0)
				initializing--;
			if (initializing == 0 && rebuildPending)
				Rebuild();
		}

		#endregion

		#region Data

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				Rebuild();
			}
		}

		/// <summary>The row of the data source itself (shown only with ShowRootRow).</summary>
		public Row RootRow { get { return rootRow; } }

		internal void BindingsChanged()
		{
			Rebuild();
		}

		internal void ColumnsChanged()
		{
			Invalidate();
		}

		private void Rebuild()
		{
			if (initializing > 0)
			{
				rebuildPending = true;
				return;
			}
			rebuildPending = false;
			if (rootRow != null)
				rootRow.Dispose();
			rootRow = null;
			selection.Clear();
			selectionSet.Clear();
			focusRow = anchorRow = hotRow = null;
			topIndex = 0;
			if (dataSource != null)
			{
				rootRow = new Row(this, null, dataSource, null);
				rootRow.SetExpanded(true);
			}
			StructureChanged();
		}

		/// <summary>The first row binding that applies to item, or null.</summary>
		internal RowBinding FindBinding(object item, IEnumerable parentList)
		{
			foreach (RowBinding b in rowBindings)
				if (b.Matches(item, parentList))
					return b;
			return null;
		}

		/// <summary>The binding that applies to the row, or null when none does.</summary>
		public RowBinding GetRowBinding(Row row)
		{
			return row == null ? null : row.Binding;
		}

		/// <summary>
		/// The row's child list, read from its binding once (again after UpdateRows). The root row
		/// lists the data source itself when no binding gives its children. A bindable list is
		/// followed through ListChanged.
		/// </summary>
		internal IEnumerable ChildList(Row row)
		{
			if (row.listFetched && !row.listStale)
				return row.childList;
			IEnumerable list = row.Binding != null ? row.Binding.GetChildren(row) : null;
			if (list == null && row == rootRow && !(row.Item is string))
				list = row.Item as IEnumerable;
			if (!ReferenceEquals(list, row.childList))
			{
				ReleaseList(row);
				row.childList = list;
				IBindingList bl = list as IBindingList;
				if (bl != null)
				{
					row.listHandler = delegate(object s, ListChangedEventArgs e) { ChildListChanged(row, e); };
					bl.ListChanged += row.listHandler;
				}
			}
			row.listFetched = true;
			row.listStale = false;
			row.dirty = true;
			return list;
		}

		/// <summary>The number of children, counted on the list when the rows are not loaded yet.</summary>
		internal int CountChildren(Row row)
		{
			if (row.children != null && !row.dirty && !row.listStale)
				return row.children.Count;
			ICollection c = ChildList(row) as ICollection;
			if (row.childList == null)
				return 0;
			if (c != null && row.children == null)
				return c.Count;
			return row.ChildRows.Count;
		}

		/// <summary>
		/// (Re)loads the row's children, keeping the existing rows (and their state) of items still
		/// there.
		/// </summary>
		internal void LoadChildren(Row row)
		{
			IEnumerable list = ChildList(row);
			row.dirty = false;
			List<object> items = new List<object>();
			if (list != null)
			{
				SortList(row, list);
				try
				{
					foreach (object o in list)
						if (o != null)
							items.Add(o);
				}
				catch (InvalidOperationException)
				{
					// changed while being read (by another thread); read again on next use
					row.dirty = true;
				}
				catch (ArgumentException)
				{
					row.dirty = true;
				}
			}

			Dictionary<object, Queue<Row>> old = new Dictionary<object, Queue<Row>>();
			if (row.children != null)
			{
				foreach (Row r in row.children)
				{
					Queue<Row> q;
					if (!old.TryGetValue(r.Item, out q))
						old[r.Item] = q = new Queue<Row>();
					q.Enqueue(r);
				}
			}
			List<Row> children = new List<Row>(items.Count);
			foreach (object o in items)
			{
				Queue<Row> q;
				Row r;
				if (old.TryGetValue(o, out q) && q.Count > 0)
				{
					r = q.Dequeue();
				}
				else
				{
					r = new Row(this, row, o, list);
					if (r.Binding != null && r.Binding.ExpandOnLoad)
						r.SetExpanded(true);
				}
				r.index = children.Count;
				children.Add(r);
			}
			bool disposed = false;
			foreach (Queue<Row> q in old.Values)
			{
				foreach (Row r in q)
				{
					r.Dispose();
					disposed = true;
				}
			}
			SortRows(children);
			row.children = children;
			visibleDirty = true;
			if (disposed)
				RemoveDisposedFromSelection();
		}

		internal void ReleaseList(Row row)
		{
			IBindingList bl = row.childList as IBindingList;
			if (bl != null && row.listHandler != null)
				bl.ListChanged -= row.listHandler;
			row.listHandler = null;
			row.childList = null;
		}

		private void ChildListChanged(Row row, ListChangedEventArgs e)
		{
			if (row.Disposed || row == sortingRow)
				return;
			if (e.ListChangedType != ListChangedType.ItemChanged)
			{
				row.dirty = true;
				visibleDirty = true;
			}
			if (IsHandleCreated && !IsDisposed)
			{
				try
				{
					BeginInvoke(new MethodInvoker(StructureChanged));
				}
				catch (InvalidOperationException)
				{
				}
			}
		}

		private bool RemoveDisposedFromSelection()
		{
			int n = selection.RemoveAll(r => r.Disposed);
			if (n > 0)
				selectionSet.RemoveWhere(r => r.Disposed);
			if (focusRow != null && focusRow.Disposed)
				focusRow = null;
			if (anchorRow != null && anchorRow.Disposed)
				anchorRow = null;
			if (hotRow != null && hotRow.Disposed)
				hotRow = null;
			return n > 0;
		}

		/// <summary>Expansion or data changed: the visible rows are worked out again.</summary>
		internal void StructureChanged()
		{
			visibleDirty = true;
			Invalidate();
		}

		private List<Row> VisibleRows
		{
			get
			{
				if (visibleDirty)
				{
					visibleDirty = false;
					visibleRows = new List<Row>();
					if (rootRow != null)
					{
						if (showRootRow)
							AddVisible(rootRow);
						else
							foreach (Row r in rootRow.ChildRows)
								AddVisible(r);
					}
					reserveExpander = false;
					int n = Math.Min(visibleRows.Count, 1000);
					for (int i = 0; i < n && !reserveExpander; i++)
						reserveExpander = visibleRows[i].NumChildren > 0 || DisplayLevel(visibleRows[i]) > 0;
				}
				return visibleRows;
			}
		}

		private void AddVisible(Row r)
		{
			visibleRows.Add(r);
			if (r.Expanded)
				foreach (Row c in r.ChildRows)
					AddVisible(c);
		}

		/// <summary>
		/// The row of item: first among the rows loaded, then, through the binding's ParentProperty,
		/// among the children of the parent's row. Null when not found.
		/// </summary>
		public Row FindRow(object item)
		{
			return FindRow(item, 0);
		}

		private Row FindRow(object item, int depth)
		{
			if (rootRow == null || item == null || depth > 64)
				return null;
			if (Equals(rootRow.Item, item))
				return rootRow;
			Row found = SearchLoaded(rootRow.ChildRows, item);
			if (found != null)
				return found;
			RowBinding b = FindBinding(item, null);
			object parent = b == null ? null : b.GetParent(item);
			if (parent != null && !ReferenceEquals(parent, item))
			{
				Row pr = FindRow(parent, depth + 1);
				if (pr != null)
					foreach (Row c in pr.ChildRows)
						if (Equals(c.Item, item))
							return c;
			}
			return null;
		}

		private static Row SearchLoaded(IList<Row> rows, object item)
		{
			foreach (Row r in rows)
			{
				if (Equals(r.Item, item))
					return r;
			}
			foreach (Row r in rows)
			{
				if (r.children != null)
				{
					Row f = SearchLoaded(r.ChildRows, item);
					if (f != null)
						return f;
				}
			}
			return null;
		}

		/// <summary>Redraws the row, asking its data again.</summary>
		public void UpdateRowData(Row row)
		{
			InvalidateRow(row);
		}

		/// <summary>Redraws all rows, asking their data again.</summary>
		public void UpdateRowData()
		{
			Invalidate();
		}

		/// <summary>
		/// Reads the children of the rows again from the data: of every loaded row when
		/// reloadChildren, else of the root only.
		/// </summary>
		public void UpdateRows(bool reloadChildren)
		{
			if (rootRow == null)
				return;
			if (reloadChildren)
				MarkDirty(rootRow, true);
			else
				rootRow.listStale = true;
			StructureChanged();
		}

		/// <summary>Marks the loaded rows for reloading; with refetch the child lists are read again too.</summary>
		private static void MarkDirty(Row row, bool refetch)
		{
			if (refetch)
				row.listStale = row.listFetched;
			if (row.children == null)
				return;
			row.dirty = true;
			foreach (Row c in row.children)
				MarkDirty(c, refetch);
		}

		/// <summary>Expands every row, loading all of them.</summary>
		public void ExpandAll()
		{
			if (rootRow != null)
			{
				rootRow.SetExpanded(true);
				rootRow.ExpandChildren(true);
			}
		}

		public void CollapseAll()
		{
			if (rootRow != null)
				rootRow.CollapseChildren(true);
		}

		/// <summary>The text the cell shows, as drawn.</summary>
		public string GetCellText(Row row, Column column)
		{
			return QueryCellData(row, column).Text ?? "";
		}

		private CellData QueryCellData(Row row, Column column)
		{
			CellData data = new CellData();
			RowBinding b = row.Binding ?? unbound;
			b.GetCellData(row, column, data);
			if (GetCellData != null)
				GetCellData(this, new GetCellDataEventArgs(row, column, data));
			return data;
		}

		private RowData QueryRowData(Row row)
		{
			RowData data = new RowData();
			if (GetRowData != null)
				GetRowData(this, new GetRowDataEventArgs(row, data));
			return data;
		}

		#endregion

		#region Sorting

		private void ResortAll()
		{
			if (rootRow == null)
				return;
			MarkDirty(rootRow, false);
			rootRow.dirty = true;
			StructureChanged();
		}

		/// <summary>
		/// A list that sorts itself (IBindingList) is sorted on the property bound to SortColumn, each
		/// time its rows are loaded; other lists are left as they are and their rows are sorted
		/// instead (SortRows).
		/// </summary>
		private void SortList(Row row, IEnumerable list)
		{
			IBindingList bl = list as IBindingList;
			if (sortColumn == null || bl == null || !bl.SupportsSorting || bl.Count == 0)
				return;
			object first = bl[0];
			string field = SortField(first, list);
			if (field == null)
				return;
			PropertyDescriptor pd = null;
			ITypedList typed = list as ITypedList;
			if (typed != null)
				pd = typed.GetItemProperties(null).Find(field, false);
			if (pd == null && first != null)
				pd = TypeDescriptor.GetProperties(first).Find(field, false);
			if (pd == null)
				return;
			sortingRow = row;
			try
			{
				bl.ApplySort(pd, sortDirection);
			}
			finally
			{
				sortingRow = null;
			}
		}

		private string SortField(object item, IEnumerable list)
		{
			RowBinding b = FindBinding(item, list);
			if (b != null)
			{
				ObjectCellBinding cb = b.CellBindings[sortColumn] as ObjectCellBinding;
				if (cb != null)
					return cb.Field;
			}
			if (!String.IsNullOrEmpty(sortColumn.DataField) && sortColumn.DataField != "__MAIN__")
				return sortColumn.DataField;
			return null;
		}

		private void SortRows(List<Row> rows)
		{
			if (sortColumn == null || rows.Count < 2)
				return;
			IBindingList bl = rows[0].ParentList as IBindingList;
			if (bl != null && bl.SupportsSorting)
				return;	// sorted by the list itself
			Column col = sortColumn;
			List<KeyValuePair<object, Row>> keyed = new List<KeyValuePair<object, Row>>(rows.Count);
			foreach (Row r in rows)
			{
				RowBinding b = r.Binding ?? unbound;
				CellData d = new CellData();
				b.GetCellData(r, col, d);
				keyed.Add(new KeyValuePair<object, Row>(d.Value ?? d.Text, r));
			}
			// stable: ties keep the data's order
			List<int> order = new List<int>();
			for (int i = 0; i < keyed.Count; i++)
				order.Add(i);
			order.Sort((x, y) =>
			{
				int c = CompareValues(keyed[x].Key, keyed[y].Key);
				if (sortDirection == ListSortDirection.Descending)
					c = -c;
				return c != 0 ? c : x.CompareTo(y);
			});
			rows.Clear();
			foreach (int i in order)
			{
				keyed[i].Value.index = rows.Count;
				rows.Add(keyed[i].Value);
			}
		}

		private static int CompareValues(object a, object b)
		{
			if (a == null || b == null)
				return a == null ? (b == null ? 0 : -1) : 1;
			if (a.GetType() == b.GetType() && a is IComparable)
				return ((IComparable)a).CompareTo(b);
			return String.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		#endregion

		#region Selection

		/// <summary>The selected rows, in the order they were selected.</summary>
		public ICollection SelectedRows
		{
			get { return selection.FindAll(r => !r.Disposed).ToArray(); }
		}

		/// <summary>The items of the selected rows, in the order they were selected.</summary>
		public IList SelectedItems
		{
			get
			{
				ArrayList items = new ArrayList();
				foreach (Row r in selection)
					if (!r.Disposed)
						items.Add(r.Item);
				return items;
			}
		}

		internal bool IsSelected(Row row)
		{
			return selectionSet.Contains(row);
		}

		public void SelectAll()
		{
			if (!AllowMultiSelect)
				return;
			selection.Clear();
			selectionSet.Clear();
			foreach (Row r in VisibleRows)
			{
				selection.Add(r);
				selectionSet.Add(r);
			}
			Invalidate();
		}

		public void ClearSelection()
		{
			selection.Clear();
			selectionSet.Clear();
			Invalidate();
		}

		/// <summary>Selects or deselects one row; with select and without multiple selection, only it.</summary>
		public void SelectRow(Row row, bool select)
		{
			if (row == null)
				return;
			if (select)
			{
				if (!AllowMultiSelect)
				{
					selection.Clear();
					selectionSet.Clear();
				}
				if (selectionSet.Add(row))
					selection.Add(row);
			}
			else if (selectionSet.Remove(row))
			{
				selection.Remove(row);
			}
			Invalidate();
		}

		private void SelectRange(Row from, Row to)
		{
			List<Row> rows = VisibleRows;
			int a = rows.IndexOf(from), b = rows.IndexOf(to);
			if (a < 0)
				a = b;
			selection.Clear();
			selectionSet.Clear();
			for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
			{
				selection.Add(rows[i]);
				selectionSet.Add(rows[i]);
			}
		}

		#endregion

		#region Settings

		private string SettingsFile
		{
			get
			{
				if (String.IsNullOrEmpty(SettingsDir))
					return null;
				return Path.Combine(SettingsDir, (String.IsNullOrEmpty(Name) ? GetType().Name : Name) + ".vtsettings");
			}
		}

		/// <summary>Saves column widths, visibility and the sort to SettingsDir.</summary>
		public void SaveSettings()
		{
			string file = SettingsFile;
			if (file == null)
				return;
			Directory.CreateDirectory(SettingsDir);
			using (StreamWriter w = new StreamWriter(file))
			{
				foreach (Column c in columns)
					w.WriteLine("column\t{0}\t{1}\t{2}", c.Name, c.Width.ToString(CultureInfo.InvariantCulture), c.Visible);
				if (sortColumn != null)
					w.WriteLine("sort\t{0}\t{1}", sortColumn.Name, sortDirection);
			}
		}

		/// <summary>Restores what SaveSettings saved; no file, no change.</summary>
		public void RestoreSettings()
		{
			string file = SettingsFile;
			if (file == null || !File.Exists(file))
				return;
			try
			{
				foreach (string line in File.ReadAllLines(file))
				{
					string[] f = line.Split('\t');
					if (f[0] == "column" && f.Length >= 4)
					{
						Column c = columns[f[1]];
						if (c != null)
						{
							c.Width = int.Parse(f[2], CultureInfo.InvariantCulture);
							c.Visible = !c.Hidable || bool.Parse(f[3]);
						}
					}
					else if (f[0] == "sort" && f.Length >= 3)
					{
						Column c = columns[f[1]];
						if (c != null)
						{
							sortDirection = (ListSortDirection)Enum.Parse(typeof(ListSortDirection), f[2]);
							SortColumn = c;
						}
					}
				}
			}
			catch (Exception)
			{
				// a damaged settings file leaves the designer's settings
			}
		}

		#endregion

		#region Layout

		private int RowHeight
		{
			get
			{
				int h = Font.Height + 4;
				if (h < minRowHeight)
					h = minRowHeight;
				if (maxRowHeight > 0 && h > maxRowHeight)
					h = maxRowHeight;
				return Math.Max(h, 1);
			}
		}

		private int BorderWidth
		{
			get { return borderStyle == BorderStyle.None ? 0 : (borderStyle == BorderStyle.FixedSingle ? 1 : 2); }
		}

		private int HeaderBottom
		{
			get { return BorderWidth + (showColumnHeaders ? Math.Max(headerHeight, Font.Height + 4) : 0); }
		}

		private int RowsLeft
		{
			get { return BorderWidth + (showRowHeaders ? rowHeaderWidth : 0); }
		}

		/// <summary>The data area: below the header, right of the row headers, inside the scroll bars.</summary>
		private Rectangle DataArea
		{
			get
			{
				int b = BorderWidth;
				int right = ClientSize.Width - b - (vScroll.Visible ? vScroll.Width : 0);
				int bottom = ClientSize.Height - b - (hScroll.Visible ? hScroll.Height : 0);
				return Rectangle.FromLTRB(RowsLeft, HeaderBottom, Math.Max(RowsLeft, right), Math.Max(HeaderBottom, bottom));
			}
		}

		private List<Column> VisibleColumns
		{
			get
			{
				List<Column> list = new List<Column>();
				foreach (Column c in columns)
					if (c.Visible && c.Pinned)
						list.Add(c);
				foreach (Column c in columns)
					if (c.Visible && !c.Pinned)
						list.Add(c);
				return list;
			}
		}

		/// <summary>Each visible column with its left edge and width on screen.</summary>
		private List<KeyValuePair<Column, Rectangle>> ColumnLayout(Rectangle area)
		{
			List<Column> cols = VisibleColumns;
			List<KeyValuePair<Column, Rectangle>> layout = new List<KeyValuePair<Column, Rectangle>>();
			int[] widths = new int[cols.Count];
			int total = 0;
			for (int i = 0; i < cols.Count; i++)
			{
				widths[i] = cols[i].Width;
				total += widths[i];
			}
			if (autoFitColumns && total > 0)
			{
				int used = 0;
				for (int i = 0; i < cols.Count; i++)
				{
					widths[i] = i == cols.Count - 1 ? area.Width - used : (int)((long)widths[i] * area.Width / total);
					widths[i] = Math.Max(widths[i], Math.Min(cols[i].MinWidth, 10));
					used += widths[i];
				}
			}
			int x = area.Left;
			bool scrolled = false;
			foreach (Column c in cols)
			{
				int w = widths[layout.Count];
				if (!c.Pinned && !scrolled)
				{
					x -= autoFitColumns ? 0 : hOffset;
					scrolled = true;
				}
				layout.Add(new KeyValuePair<Column, Rectangle>(c, new Rectangle(x, 0, w, 0)));
				x += w;
			}
			return layout;
		}

		private int PinnedRight(List<KeyValuePair<Column, Rectangle>> layout, Rectangle area)
		{
			int right = area.Left;
			foreach (KeyValuePair<Column, Rectangle> kv in layout)
				if (kv.Key.Pinned)
					right = kv.Value.Right;
			return right;
		}

		private void UpdateScrollBars()
		{
			int rows = VisibleRows.Count;
			int b = BorderWidth;
			for (int pass = 0; pass < 2; pass++)
			{
				Rectangle area = DataArea;
				int perPage = Math.Max(1, area.Height / RowHeight);
				bool needV = rows > perPage;
				int totalWidth = 0;
				foreach (Column c in VisibleColumns)
					totalWidth += c.Width;
				bool needH = !autoFitColumns && totalWidth > area.Width + hOffset && totalWidth > area.Width;
				needH |= !autoFitColumns && hOffset > 0;
				vScroll.Visible = needV;
				hScroll.Visible = needH;
			}
			Rectangle a = DataArea;
			int page = Math.Max(1, a.Height / RowHeight);
			if (vScroll.Visible)
			{
				vScroll.SetBounds(ClientSize.Width - b - vScroll.Width, b, vScroll.Width, ClientSize.Height - 2 * b - (hScroll.Visible ? hScroll.Height : 0));
				vScroll.Minimum = 0;
				vScroll.LargeChange = page;
				vScroll.SmallChange = 1;
				vScroll.Maximum = Math.Max(0, rows - 1);
			}
			topIndex = Math.Max(0, Math.Min(topIndex, rows - page));
			if (vScroll.Visible)
				vScroll.Value = Math.Min(topIndex, vScroll.Maximum);
			else
				topIndex = 0;
			int total = 0;
			foreach (Column c in VisibleColumns)
				total += c.Width;
			if (hScroll.Visible)
			{
				hScroll.SetBounds(b, ClientSize.Height - b - hScroll.Height, ClientSize.Width - 2 * b - (vScroll.Visible ? vScroll.Width : 0), hScroll.Height);
				hScroll.Minimum = 0;
				hScroll.LargeChange = Math.Max(1, a.Width);
				hScroll.SmallChange = 20;
				hScroll.Maximum = Math.Max(0, total - 1);
				hOffset = Math.Max(0, Math.Min(hOffset, total - a.Width));
				hScroll.Value = Math.Min(hOffset, hScroll.Maximum);
			}
			else
			{
				hOffset = 0;
			}
		}

		internal void ScrollIntoView(Row row)
		{
			int i = VisibleRows.IndexOf(row);
			if (i < 0)
				return;
			int page = Math.Max(1, DataArea.Height / RowHeight);
			if (i < topIndex)
				topIndex = i;
			else if (i >= topIndex + page)
				topIndex = i - page + 1;
			UpdateScrollBars();
			Invalidate();
		}

		internal void InvalidateRow(Row row)
		{
			int i = VisibleRows.IndexOf(row);
			if (i < topIndex)
				return;
			Rectangle area = DataArea;
			Invalidate(new Rectangle(0, area.Top + (i - topIndex) * RowHeight, ClientSize.Width, RowHeight));
		}

		private int DisplayLevel(Row row)
		{
			return row.Level - (showRootRow ? 0 : 1);
		}

		/// <summary>Where the row's text starts in the main column, past the indent and expander.</summary>
		private int IndentOf(Row row)
		{
			return DisplayLevel(row) * indentWidth + (reserveExpander ? indentWidth : 0);
		}

		private Rectangle ExpanderBounds(Row row, Rectangle cell)
		{
			int size = Math.Min(9, Math.Min(indentWidth, cell.Height) - 2);
			int x = cell.Left + DisplayLevel(row) * indentWidth + (indentWidth - size) / 2;
			int y = cell.Top + (cell.Height - size) / 2;
			return new Rectangle(x, y, size, size);
		}

		#endregion

		#region Painting

		private Font FontFor(FontStyle style)
		{
			if (style == Font.Style)
				return Font;
			Font f;
			if (!fonts.TryGetValue(style, out f))
			{
				f = new Font(Font, style);
				fonts[style] = f;
			}
			return f;
		}

		protected override void OnFontChanged(EventArgs e)
		{
			fonts.Clear();
			base.OnFontChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			UpdateScrollBars();
			Rectangle area = DataArea;
			List<Row> rows = VisibleRows;
			List<KeyValuePair<Column, Rectangle>> layout = ColumnLayout(area);
			int pinnedRight = PinnedRight(layout, area);
			int h = RowHeight;
			Column main = EffectiveMainColumn;

			using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
			{
				sf.LineAlignment = StringAlignment.Center;
				sf.Trimming = StringTrimming.EllipsisCharacter;

				for (int i = topIndex; i < rows.Count; i++)
				{
					int y = area.Top + (i - topIndex) * h;
					if (y >= area.Bottom)
						break;
					Row row = rows[i];
					RowData rowData = QueryRowData(row);
					bool selected = selectionSet.Contains(row);
					foreach (KeyValuePair<Column, Rectangle> kv in layout)
					{
						Column col = kv.Key;
						Rectangle cell = new Rectangle(kv.Value.Left, y, kv.Value.Width, h);
						int clipLeft = col.Pinned ? area.Left : pinnedRight;
						Rectangle clip = Rectangle.Intersect(cell, Rectangle.FromLTRB(clipLeft, area.Top, area.Right, area.Bottom));
						if (clip.Width <= 0 || !clip.IntersectsWith(e.ClipRectangle))
							continue;
						g.SetClip(clip);
						PaintCell(g, sf, row, i, col, col == main, cell, selected);
						g.ResetClip();
					}
					if (showRowHeaders)
						PaintRowHeader(g, row, rowData, new Rectangle(BorderWidth, y, rowHeaderWidth, h));
					else if (!String.IsNullOrEmpty(rowData.Error))
						PaintErrorMark(g, new Rectangle(area.Left, y, Math.Min(h, 12), h));
				}
			}
			if (showColumnHeaders)
				PaintHeader(g, layout, area, pinnedRight);
			PaintBorder(g);
		}

		private void PaintCell(Graphics g, StringFormat sf, Row row, int index, Column col, bool isMain, Rectangle cell, bool selected)
		{
			CellData data = QueryCellData(row, col);
			Style style = (index % 2 == 0) ? data.EvenStyle : data.OddStyle;
			List<Style> layers = new List<Style> { style };
			if (selected)
				layers.Add(Focused ? rowSelectedStyle : rowSelectedUnfocusedStyle);
			if (row == focusRow && (col == focusColumn || (focusColumn == null && isMain)))
				layers.Add(cellCurrentStyle);
			if (row == hotRow && col == hotColumn)
				layers.Add(cellHotStyle);
			Style s = new Style(layers.ToArray());

			Color back = s.BackColor.IsEmpty ? BackColor : s.BackColor;
			Color fore = s.ForeColor.IsEmpty ? ForeColor : s.ForeColor;
			Rectangle content = cell;
			if (isMain)
			{
				int indent = IndentOf(row);
				content = new Rectangle(cell.Left + indent, cell.Top, Math.Max(0, cell.Width - indent), cell.Height);
				PaintTreePart(g, row, cell);
			}
			using (SolidBrush b = new SolidBrush(back))
				g.FillRectangle(b, content);
			if (s.BorderWidth > 0 && s.BorderColor.A > 0)
			{
				using (Pen p = new Pen(s.BorderColor, s.BorderWidth))
				{
					p.Alignment = PenAlignment.Inset;
					g.DrawRectangle(p, content.Left, content.Top, content.Width - 1, content.Height - 1);
				}
			}
			string text = data.Text ?? "";
			if (text.Length > 0)
			{
				Font f = FontFor(s.FontStyle);
				sf.Alignment = s.HorzAlignment;
				Rectangle textRect = Rectangle.Inflate(content, -3, 0);
				using (SolidBrush b = new SolidBrush(fore))
					g.DrawString(text, f, b, textRect, sf);
				if (col.AutoSizePolicy == ColumnAutoSizePolicy.AutoIncrease && !autoFitColumns && IsHandleCreated)
				{
					int needed = (int)Math.Ceiling(g.MeasureString(text, f).Width) + 6 + (content.Left - cell.Left);
					if (needed > col.Width)
						BeginInvoke(new MethodInvoker(delegate { if (needed > col.Width) col.Width = needed; }));
				}
			}
		}

		private void PaintTreePart(Graphics g, Row row, Rectangle cell)
		{
			int level = DisplayLevel(row);
			if (lineStyle != LineStyle.None && reserveExpander)
			{
				using (Pen p = new Pen(SystemColors.GrayText))
				{
					if (lineStyle == LineStyle.Dotted)
						p.DashStyle = DashStyle.Dot;
					int mid = cell.Top + cell.Height / 2;
					int x = cell.Left + level * indentWidth + indentWidth / 2;
					bool hasNext = row.ParentRow != null && row.ParentRow.children != null && row.index < row.ParentRow.children.Count - 1;
					bool hasPrev = level > 0 || row.index > 0;
					g.DrawLine(p, x, mid, x + indentWidth / 2, mid);
					g.DrawLine(p, x, hasPrev ? cell.Top : mid, x, hasNext ? cell.Bottom : mid);
					// lines of the ancestors that have more siblings below
					Row a = row.ParentRow;
					for (int l = level - 1; l >= 0 && a != null; l--, a = a.ParentRow)
					{
						if (a.ParentRow != null && a.ParentRow.children != null && a.index < a.ParentRow.children.Count - 1)
						{
							int ax = cell.Left + l * indentWidth + indentWidth / 2;
							g.DrawLine(p, ax, cell.Top, ax, cell.Bottom);
						}
					}
				}
			}
			if (row.NumChildren > 0)
			{
				Rectangle eb = ExpanderBounds(row, cell);
				g.FillRectangle(SystemBrushes.Window, eb);
				g.DrawRectangle(SystemPens.GrayText, eb);
				int my = eb.Top + eb.Height / 2;
				int mx = eb.Left + eb.Width / 2;
				g.DrawLine(SystemPens.WindowText, eb.Left + 2, my, eb.Right - 2, my);
				if (!row.Expanded)
					g.DrawLine(SystemPens.WindowText, mx, eb.Top + 2, mx, eb.Bottom - 2);
			}
		}

		private void PaintRowHeader(Graphics g, Row row, RowData rowData, Rectangle r)
		{
			g.FillRectangle(SystemBrushes.Control, r);
			g.DrawLine(SystemPens.ControlDark, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
			g.DrawLine(SystemPens.ControlDark, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
			if (!String.IsNullOrEmpty(rowData.Error))
				PaintErrorMark(g, r);
			else if (row == focusRow)
			{
				int my = r.Top + r.Height / 2;
				Point[] tri = { new Point(r.Left + 5, my - 4), new Point(r.Left + 9, my), new Point(r.Left + 5, my + 4) };
				g.FillPolygon(SystemBrushes.ControlText, tri);
			}
		}

		private void PaintErrorMark(Graphics g, Rectangle r)
		{
			int d = Math.Min(11, Math.Min(r.Width, r.Height) - 2);
			Rectangle c = new Rectangle(r.Left + (r.Width - d) / 2, r.Top + (r.Height - d) / 2, d, d);
			g.FillEllipse(Brushes.Red, c);
			g.DrawLine(Pens.White, c.Left + d / 2, c.Top + 2, c.Left + d / 2, c.Bottom - 4);
			g.DrawLine(Pens.White, c.Left + d / 2, c.Bottom - 2, c.Left + d / 2, c.Bottom - 3);
		}

		private void PaintHeader(Graphics g, List<KeyValuePair<Column, Rectangle>> layout, Rectangle area, int pinnedRight)
		{
			int b = BorderWidth;
			Rectangle hr = Rectangle.FromLTRB(b, b, ClientSize.Width - b, HeaderBottom);
			g.FillRectangle(SystemBrushes.Control, hr);
			using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
			{
				sf.LineAlignment = StringAlignment.Center;
				sf.Trimming = StringTrimming.EllipsisCharacter;
				foreach (KeyValuePair<Column, Rectangle> kv in layout)
				{
					Column col = kv.Key;
					Rectangle r = new Rectangle(kv.Value.Left, hr.Top, kv.Value.Width, hr.Height);
					int clipLeft = col.Pinned ? area.Left : pinnedRight;
					Rectangle clip = Rectangle.Intersect(r, Rectangle.FromLTRB(clipLeft, hr.Top, area.Right, hr.Bottom));
					if (clip.Width <= 0)
						continue;
					g.SetClip(clip);
					ControlPaint.DrawBorder3D(g, r, col == pressedHeader ? Border3DStyle.Sunken : Border3DStyle.RaisedInner);
					sf.Alignment = col.CellStyle.HorzAlignment;
					Rectangle tr = Rectangle.Inflate(r, -4, 0);
					if (col == sortColumn)
					{
						tr.Width -= 12;
						int mx = r.Right - 10, my = r.Top + r.Height / 2;
						Point[] tri = sortDirection == ListSortDirection.Ascending
							? new[] { new Point(mx - 4, my + 2), new Point(mx + 4, my + 2), new Point(mx, my - 3) }
							: new[] { new Point(mx - 4, my - 2), new Point(mx + 4, my - 2), new Point(mx, my + 3) };
						g.FillPolygon(SystemBrushes.ControlDark, tri);
					}
					g.DrawString(col.Caption ?? col.Name ?? "", Font, SystemBrushes.ControlText, tr, sf);
					g.ResetClip();
				}
			}
		}

		private void PaintBorder(Graphics g)
		{
			Rectangle r = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
			if (borderStyle == BorderStyle.FixedSingle)
				ControlPaint.DrawBorder(g, r, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
			else if (borderStyle == BorderStyle.Fixed3D)
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		#endregion

		#region Mouse and keyboard

		private enum HitArea { None, Header, HeaderBorder, Expander, Cell, RowHeader }

		private HitArea HitTest(Point p, out Row row, out Column column)
		{
			row = null;
			column = null;
			Rectangle area = DataArea;
			List<KeyValuePair<Column, Rectangle>> layout = ColumnLayout(area);
			int pinnedRight = PinnedRight(layout, area);
			if (showColumnHeaders && p.Y >= BorderWidth && p.Y < HeaderBottom)
			{
				foreach (KeyValuePair<Column, Rectangle> kv in layout)
				{
					int left = kv.Key.Pinned ? kv.Value.Left : Math.Max(kv.Value.Left, pinnedRight);
					if (!autoFitColumns && Math.Abs(p.X - kv.Value.Right) <= 3 && kv.Value.Right > left)
					{
						column = kv.Key;
						return HitArea.HeaderBorder;
					}
				}
				foreach (KeyValuePair<Column, Rectangle> kv in layout)
				{
					int left = kv.Key.Pinned ? kv.Value.Left : Math.Max(kv.Value.Left, pinnedRight);
					if (p.X >= left && p.X < kv.Value.Right)
					{
						column = kv.Key;
						return HitArea.Header;
					}
				}
				return HitArea.Header;
			}
			if (p.Y < area.Top || p.Y >= area.Bottom)
				return HitArea.None;
			int i = topIndex + (p.Y - area.Top) / RowHeight;
			List<Row> rows = VisibleRows;
			if (i >= rows.Count)
				return HitArea.None;
			row = rows[i];
			if (showRowHeaders && p.X < area.Left)
				return HitArea.RowHeader;
			foreach (KeyValuePair<Column, Rectangle> kv in layout)
			{
				int left = kv.Key.Pinned ? kv.Value.Left : Math.Max(kv.Value.Left, pinnedRight);
				if (p.X >= left && p.X < kv.Value.Right && p.X < area.Right)
				{
					column = kv.Key;
					if (column == EffectiveMainColumn && row.NumChildren > 0)
					{
						Rectangle cell = new Rectangle(kv.Value.Left, area.Top + (i - topIndex) * RowHeight, kv.Value.Width, RowHeight);
						Rectangle eb = ExpanderBounds(row, cell);
						eb.Inflate(2, 2);
						if (eb.Contains(p))
							return HitArea.Expander;
					}
					return HitArea.Cell;
				}
			}
			return HitArea.None;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			Row row;
			Column col;
			HitArea hit = HitTest(e.Location, out row, out col);
			if (e.Button == MouseButtons.Left)
			{
				switch (hit)
				{
					case HitArea.HeaderBorder:
						resizeColumn = col;
						resizeStartX = e.X;
						resizeStartWidth = col.Width;
						Capture = true;
						break;
					case HitArea.Header:
						pressedHeader = col;
						Invalidate();
						break;
					case HitArea.Expander:
						row.Expanded = !row.Expanded;
						break;
					case HitArea.Cell:
					case HitArea.RowHeader:
						ClickSelect(row, col, ModifierKeys);
						break;
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				if (hit == HitArea.Header || hit == HitArea.HeaderBorder)
					ShowColumnMenu(e.Location);
				else if ((hit == HitArea.Cell || hit == HitArea.RowHeader) && !selectionSet.Contains(row))
					ClickSelect(row, col, Keys.None);
			}
		}

		private void ClickSelect(Row row, Column col, Keys modifiers)
		{
			bool ctrl = (modifiers & Keys.Control) != 0 && AllowMultiSelect;
			bool shift = (modifiers & Keys.Shift) != 0 && AllowMultiSelect;
			if (shift && anchorRow != null)
			{
				SelectRange(anchorRow, row);
			}
			else if (ctrl)
			{
				if (selectionSet.Remove(row))
					selection.Remove(row);
				else
				{
					selection.Add(row);
					selectionSet.Add(row);
				}
				anchorRow = row;
			}
			else
			{
				selection.Clear();
				selectionSet.Clear();
				selection.Add(row);
				selectionSet.Add(row);
				anchorRow = row;
			}
			focusRow = row;
			if (col != null)
				focusColumn = col;
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (resizeColumn != null)
			{
				resizeColumn = null;
				Capture = false;
				return;
			}
			Row row;
			Column col;
			HitArea hit = HitTest(e.Location, out row, out col);
			if (pressedHeader != null)
			{
				if (hit == HitArea.Header && col == pressedHeader)
				{
					if (sortColumn == col)
						sortDirection = sortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
					else
						sortDirection = ListSortDirection.Ascending;
					SortColumn = col;
				}
				pressedHeader = null;
				Invalidate();
				return;
			}
			if (e.Button == MouseButtons.Left && hit == HitArea.Cell && row != null && col != null)
				OnCellClick(new CellWidget(this, row, col));
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			Row row;
			Column col;
			if (HitTest(e.Location, out row, out col) == HitArea.Cell && row.NumChildren > 0)
				row.Expanded = !row.Expanded;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (resizeColumn != null)
			{
				resizeColumn.Width = Math.Max(resizeColumn.MinWidth, resizeStartWidth + e.X - resizeStartX);
				return;
			}
			Row row;
			Column col;
			HitArea hit = HitTest(e.Location, out row, out col);
			Cursor = hit == HitArea.HeaderBorder ? Cursors.VSplit : Cursors.Default;
			if (row != hotRow || col != hotColumn)
			{
				if (hotRow != null)
					InvalidateRow(hotRow);
				hotRow = row;
				hotColumn = col;
				if (hotRow != null)
					InvalidateRow(hotRow);
			}
			string tip = row == null ? null : QueryRowData(row).Error;
			if (tip != toolTipText)
			{
				toolTipText = tip;
				toolTip.SetToolTip(this, tip);
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (hotRow != null)
				InvalidateRow(hotRow);
			hotRow = null;
			hotColumn = null;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			topIndex = Math.Max(0, topIndex - Math.Sign(e.Delta) * 3);
			UpdateScrollBars();
			Invalidate();
		}

		private void ShowColumnMenu(Point p)
		{
			if (!AllowUserShowHideColumns)
				return;
			ContextMenuStrip menu = new ContextMenuStrip();
			foreach (Column c in columns)
			{
				if (!c.Hidable)
					continue;
				Column col = c;
				ToolStripMenuItem item = new ToolStripMenuItem(c.Caption ?? c.Name) { Checked = c.Visible, CheckOnClick = true };
				item.Click += delegate { col.Visible = !col.Visible; };
				menu.Items.Add(item);
			}
			if (menu.Items.Count > 0)
				menu.Show(this, p);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.Home:
				case Keys.End:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
				return ProcessEscapeCmdKey(keyData);
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Escape ends a column resize in progress. Returns true when the key is used up, so the
		/// form's cancel button does not see it.
		/// </summary>
		protected virtual bool ProcessEscapeCmdKey(Keys keyData)
		{
			if (resizeColumn != null)
			{
				resizeColumn.Width = resizeStartWidth;
				resizeColumn = null;
				Capture = false;
			}
			return true;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			List<Row> rows = VisibleRows;
			if (rows.Count == 0)
				return;
			int i = focusRow == null ? -1 : rows.IndexOf(focusRow);
			int page = Math.Max(1, DataArea.Height / RowHeight);
			int target = i;
			switch (e.KeyCode)
			{
				case Keys.Up: target = Math.Max(0, i - 1); break;
				case Keys.Down: target = Math.Min(rows.Count - 1, i + 1); break;
				case Keys.PageUp: target = Math.Max(0, i - page); break;
				case Keys.PageDown: target = Math.Min(rows.Count - 1, i + page); break;
				case Keys.Home: target = 0; break;
				case Keys.End: target = rows.Count - 1; break;
				case Keys.Left:
				case Keys.Subtract:
					if (focusRow != null && focusRow.Expanded && focusRow.NumChildren > 0)
						focusRow.Expanded = false;
					else if (e.KeyCode == Keys.Left && focusRow != null && focusRow.ParentRow != null && rows.Contains(focusRow.ParentRow))
						target = rows.IndexOf(focusRow.ParentRow);
					break;
				case Keys.Right:
				case Keys.Add:
					if (focusRow != null && !focusRow.Expanded && focusRow.NumChildren > 0)
						focusRow.Expanded = true;
					break;
				case Keys.A:
					if (e.Control)
					{
						SelectAll();
						e.Handled = true;
					}
					return;
				default:
					return;
			}
			e.Handled = true;
			if (target >= 0 && target != i)
			{
				Row r = rows[target];
				ClickSelect(r, focusColumn, e.Modifiers & Keys.Shift);
				ScrollIntoView(r);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (rootRow != null)
					rootRow.Dispose();
				rootRow = null;
				foreach (Font f in fonts.Values)
					f.Dispose();
				fonts.Clear();
				toolTip.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
