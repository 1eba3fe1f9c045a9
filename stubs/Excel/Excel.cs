// Stand-in for the Excel host reached through Microsoft.Office.Interop.Excel: a plain in-memory
// model of an Excel application with its workbooks, worksheets, cells and ranges. Nothing is
// shown and no Excel is started; what a program writes into cells stays in memory, so it can be
// read back (Cells[row, column].Value2, UsedRange). Closing a workbook or quitting raises
// WorkbookBeforeClose as Excel does. Rows and columns are 1-based, as in Excel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

	public class Application
	{
		private Workbooks workbooks;
		internal Workbook activeWorkbook;

		public Application()
		{
			workbooks = new Workbooks(this);
			Interactive = true;
			ScreenUpdating = true;
			DisplayAlerts = true;
		}

		public Workbooks Workbooks { get { return workbooks; } }
		public bool Visible { get; set; }
		public bool Interactive { get; set; }
		public bool ScreenUpdating { get; set; }
		public bool DisplayAlerts { get; set; }
		public bool UserControl { get; set; }
		public Workbook ActiveWorkbook { get { return activeWorkbook; } }

		public Worksheet ActiveSheet
		{
			get { return activeWorkbook == null ? null : activeWorkbook.ActiveSheet; }
		}

		/// <summary>The cells of the active sheet.</summary>
		public Range Cells
		{
			get { return ActiveSheet == null ? null : ActiveSheet.Cells; }
		}

		/// <summary>Raised before a workbook closes; setting Cancel keeps it open.</summary>
		public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

		internal bool BeforeClose(Workbook wb)
		{
			bool cancel = false;
			AppEvents_WorkbookBeforeCloseEventHandler h = WorkbookBeforeClose;
			if (h != null)
				h(wb, ref cancel);
			return cancel;
		}

		/// <summary>Closes every workbook (each may cancel) and leaves the application empty.</summary>
		public void Quit()
		{
			foreach (Workbook wb in new List<Workbook>(workbooks.list))
				wb.Close();
		}
	}

	public class Workbooks : IEnumerable
	{
		private Application application;
		internal List<Workbook> list = new List<Workbook>();
		private int created;

		internal Workbooks(Application application)
		{
			this.application = application;
		}

		public Application Application { get { return application; } }
		public int Count { get { return list.Count; } }

		/// <summary>A workbook by 1-based position or by name.</summary>
		public Workbook this[object Index]
		{
			get
			{
				string name = Index as string;
				if (name != null)
					return list.Find(w => String.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
				return list[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1];
			}
		}

		/// <summary>A new workbook with one sheet; it becomes the active one.</summary>
		public Workbook Add(object Template = null)
		{
			created++;
			Workbook wb = new Workbook(application, "Book" + created.ToString(CultureInfo.InvariantCulture));
			list.Add(wb);
			application.activeWorkbook = wb;
			return wb;
		}

		public void Close()
		{
			foreach (Workbook wb in new List<Workbook>(list))
				wb.Close();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class Workbook
	{
		private Application application;
		private Sheets sheets;
		internal Worksheet activeSheet;

		internal Workbook(Application application, string name)
		{
			this.application = application;
			Name = name;
			sheets = new Sheets(this);
			sheets.Add();
			Saved = true;
		}

		public Application Application { get { return application; } }
		public string Name { get; private set; }
		public Sheets Worksheets { get { return sheets; } }
		public Sheets Sheets { get { return sheets; } }
		public Worksheet ActiveSheet { get { return activeSheet; } }
		public bool Saved { get; set; }
		/// <summary>True once the workbook has been closed.</summary>
		public bool Closed { get; private set; }

		public void Activate()
		{
			application.activeWorkbook = this;
		}

		/// <summary>Raises WorkbookBeforeClose; unless cancelled, removes the workbook from the application.</summary>
		public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
		{
			if (Closed || application.BeforeClose(this))
				return;
			Closed = true;
			application.Workbooks.list.Remove(this);
			if (application.activeWorkbook == this)
			{
				int n = application.Workbooks.list.Count;
				application.activeWorkbook = n > 0 ? application.Workbooks.list[n - 1] : null;
			}
		}
	}

	public class Sheets : IEnumerable
	{
		private Workbook workbook;
		private List<Worksheet> list = new List<Worksheet>();
		private int created;

		internal Sheets(Workbook workbook)
		{
			this.workbook = workbook;
		}

		public int Count { get { return list.Count; } }

		/// <summary>A sheet by 1-based position or by name.</summary>
		public Worksheet this[object Index]
		{
			get
			{
				string name = Index as string;
				if (name != null)
					return list.Find(w => String.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
				return list[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1];
			}
		}

		/// <summary>Adds a sheet before or after a given one (default: before the active one) and activates it.</summary>
		public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
		{
			created++;
			Worksheet ws = new Worksheet(workbook, "Sheet" + created.ToString(CultureInfo.InvariantCulture));
			int at;
			if (After is Worksheet && list.Contains((Worksheet)After))
				at = list.IndexOf((Worksheet)After) + 1;
			else if (Before is Worksheet && list.Contains((Worksheet)Before))
				at = list.IndexOf((Worksheet)Before);
			else if (workbook.activeSheet != null)
				at = list.IndexOf(workbook.activeSheet);
			else
				at = list.Count;
			list.Insert(at, ws);
			workbook.activeSheet = ws;
			return ws;
		}

		internal void Remove(Worksheet ws)
		{
			list.Remove(ws);
			if (workbook.activeSheet == ws)
				workbook.activeSheet = list.Count > 0 ? list[0] : null;
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class Worksheet
	{
		internal const int MaxRows = 1048576;
		internal const int MaxColumns = 16384;

		private Workbook workbook;
		internal Dictionary<long, object> values = new Dictionary<long, object>();
		internal List<Format> formats = new List<Format>();

		internal Worksheet(Workbook workbook, string name)
		{
			this.workbook = workbook;
			Name = name;
		}

		public string Name { get; set; }
		public Workbook Parent { get { return workbook; } }
		public Application Application { get { return workbook.Application; } }

		/// <summary>All cells of the sheet; index it with [row, column] or an address.</summary>
		public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns); } }
		public Range Rows { get { return Cells; } }
		public Range Columns { get { return Cells; } }

		/// <summary>Index with an address ("A1", "A1:C3") or two corner cells, as Range["A1", "C3"].</summary>
		public Range Range { get { return Cells; } }

		public Range get_Range(object Cell1, object Cell2 = null)
		{
			return (Range)Cells[Cell1, Cell2];
		}

		/// <summary>The smallest range holding every cell with a value; A1 on an empty sheet.</summary>
		public Range UsedRange
		{
			get
			{
				if (values.Count == 0)
					return new Range(this, 1, 1, 1, 1);
				int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
				foreach (long key in values.Keys)
				{
					int r = (int)(key / (MaxColumns + 1)), c = (int)(key % (MaxColumns + 1));
					r1 = Math.Min(r1, r);
					c1 = Math.Min(c1, c);
					r2 = Math.Max(r2, r);
					c2 = Math.Max(c2, c);
				}
				return new Range(this, r1, c1, r2, c2);
			}
		}

		public void Activate()
		{
			workbook.Activate();
			workbook.activeSheet = this;
		}

		public void Select()
		{
			Activate();
		}

		public void Delete()
		{
			workbook.Worksheets.Remove(this);
		}

		internal static long Key(int row, int column)
		{
			return (long)row * (MaxColumns + 1) + column;
		}

		internal object GetCell(int row, int column)
		{
			object v;
			return values.TryGetValue(Key(row, column), out v) ? v : null;
		}

		internal void SetCell(int row, int column, object value)
		{
			if (value == null || (value is string && ((string)value).Length == 0))
				values.Remove(Key(row, column));
			else
				values[Key(row, column)] = value;
			workbook.Saved = false;
		}

		/// <summary>The last format of that kind set on a range holding the cell.</summary>
		internal object GetFormat(int row, int column, string kind)
		{
			for (int i = formats.Count - 1; i >= 0; i--)
			{
				Format f = formats[i];
				if ((f.Kind == kind || f.Kind == "Clear") && row >= f.Row1 && row <= f.Row2 && column >= f.Column1 && column <= f.Column2)
					return f.Kind == kind ? f.Value : null;
			}
			return null;
		}

		internal class Format
		{
			public int Row1, Column1, Row2, Column2;
			public string Kind;
			public object Value;
		}
	}

	/// <summary>A rectangle of cells on one sheet.</summary>
	public class Range : IEnumerable
	{
		private Worksheet sheet;
		private int row1, column1, row2, column2;

		internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
		{
			if (row1 < 1 || column1 < 1 || row2 > Worksheet.MaxRows || column2 > Worksheet.MaxColumns || row2 < row1 || column2 < column1)
				throw new ArgumentException("The range lies outside the sheet.");
			this.sheet = sheet;
			this.row1 = row1;
			this.column1 = column1;
			this.row2 = row2;
			this.column2 = column2;
		}

		public Worksheet Worksheet { get { return sheet; } }
		public Application Application { get { return sheet.Application; } }
		public int Row { get { return row1; } }
		public int Column { get { return column1; } }
		public virtual int Count { get { return (row2 - row1 + 1) * (column2 - column1 + 1); } }

		/// <summary>
		/// A cell or range within this one: [row, column] (1-based, relative to this range), an
		/// address on the sheet ("B2", "A1:C3", "A:A"), two addresses or two ranges for the
		/// rectangle they span, or [n] for the n-th cell row by row. The result is a Range (typed
		/// object, as the interop assembly types it); setting it sets the value.
		/// </summary>
		public object this[object RowIndex, object ColumnIndex = null]
		{
			get { return ItemAt(RowIndex, ColumnIndex); }
			set { ItemAt(RowIndex, ColumnIndex).Value2 = value; }
		}

		private Range ItemAt(object a, object b)
		{
			if (a is string || a is Range)
			{
				Range first = ToRange(a);
				if (b == null)
					return first;
				Range second = ToRange(b);
				return new Range(sheet, Math.Min(first.row1, second.row1), Math.Min(first.column1, second.column1),
					Math.Max(first.row2, second.row2), Math.Max(first.column2, second.column2));
			}
			int r = Convert.ToInt32(a, CultureInfo.InvariantCulture);
			if (b == null)
			{
				int width = column2 - column1 + 1;
				return Cell(row1 + (r - 1) / width, column1 + (r - 1) % width);
			}
			int c = b is string ? ColumnNumber((string)b) : Convert.ToInt32(b, CultureInfo.InvariantCulture);
			return Cell(row1 + r - 1, column1 + c - 1);
		}

		private Range Cell(int row, int column)
		{
			return new Range(sheet, row, column, row, column);
		}

		private Range ToRange(object o)
		{
			Range r = o as Range;
			if (r != null)
				return r;
			return Parse(sheet, (string)o);
		}

		public Range Cells { get { return this; } }

		public Range Rows
		{
			get { return new RowsOrColumns(sheet, row1, column1, row2, column2, true); }
		}

		public Range Columns
		{
			get { return new RowsOrColumns(sheet, row1, column1, row2, column2, false); }
		}

		public Range EntireColumn { get { return new Range(sheet, 1, column1, Worksheet.MaxRows, column2); } }
		public Range EntireRow { get { return new Range(sheet, row1, 1, row2, Worksheet.MaxColumns); } }

		public Range get_Range(object Cell1, object Cell2 = null)
		{
			return (Range)sheet.Cells[Cell1, Cell2];
		}

		public Range get_Resize(object RowSize = null, object ColumnSize = null)
		{
			int rows = RowSize == null ? row2 - row1 + 1 : Convert.ToInt32(RowSize, CultureInfo.InvariantCulture);
			int cols = ColumnSize == null ? column2 - column1 + 1 : Convert.ToInt32(ColumnSize, CultureInfo.InvariantCulture);
			return new Range(sheet, row1, column1, row1 + rows - 1, column1 + cols - 1);
		}

		public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
		{
			int dr = RowOffset == null ? 0 : Convert.ToInt32(RowOffset, CultureInfo.InvariantCulture);
			int dc = ColumnOffset == null ? 0 : Convert.ToInt32(ColumnOffset, CultureInfo.InvariantCulture);
			return new Range(sheet, row1 + dr, column1 + dc, row2 + dr, column2 + dc);
		}

		/// <summary>
		/// One cell: its value. Several: a 1-based [rows, columns] array. Set with one value (put in
		/// every cell) or a two-dimensional array (one element per cell; a one-dimensional array
		/// fills a row).
		/// </summary>
		public object Value2
		{
			get
			{
				if (row1 == row2 && column1 == column2)
					return sheet.GetCell(row1, column1);
				int rows = Math.Min(row2, Math.Max(row1, UsedRow2())) - row1 + 1;
				int cols = Math.Min(column2, Math.Max(column1, UsedColumn2())) - column1 + 1;
				Array a = Array.CreateInstance(typeof(object), new int[] { rows, cols }, new int[] { 1, 1 });
				for (int r = 0; r < rows; r++)
					for (int c = 0; c < cols; c++)
						a.SetValue(sheet.GetCell(row1 + r, column1 + c), r + 1, c + 1);
				return a;
			}
			set
			{
				Array a = value as Array;
				if (a != null && a.Rank == 2)
				{
					int rows = Math.Min(a.GetLength(0), row2 - row1 + 1);
					int cols = Math.Min(a.GetLength(1), column2 - column1 + 1);
					int lr = a.GetLowerBound(0), lc = a.GetLowerBound(1);
					for (int r = 0; r < rows; r++)
						for (int c = 0; c < cols; c++)
							sheet.SetCell(row1 + r, column1 + c, a.GetValue(lr + r, lc + c));
				}
				else if (a != null && a.Rank == 1 && !(value is byte[]))
				{
					int cols = Math.Min(a.Length, column2 - column1 + 1);
					for (int r = row1; r <= row2; r++)
						for (int c = 0; c < cols; c++)
							sheet.SetCell(r, column1 + c, a.GetValue(a.GetLowerBound(0) + c));
				}
				else
				{
					if ((long)(row2 - row1 + 1) * (column2 - column1 + 1) > 1000000 && value != null)
						throw new ArgumentException("Too many cells for one value.");
					for (int r = row1; r <= row2; r++)
						for (int c = column1; c <= column2; c++)
							sheet.SetCell(r, c, value);
				}
			}
		}

		public object Value
		{
			get { return Value2; }
			set { Value2 = value; }
		}

		public object Formula
		{
			get { return Value2; }
			set { Value2 = value; }
		}

		/// <summary>The first cell's value as text, formatted with a .NET-style NumberFormat when it has one that applies.</summary>
		public object Text
		{
			get
			{
				object v = sheet.GetCell(row1, column1);
				if (v == null)
					return "";
				string f = sheet.GetFormat(row1, column1, "NumberFormat") as string;
				IFormattable fv = v as IFormattable;
				if (fv != null && !String.IsNullOrEmpty(f) && f != "General" && f != "@")
				{
					try { return fv.ToString(f, CultureInfo.CurrentCulture); }
					catch (FormatException) { }
				}
				return Convert.ToString(v, CultureInfo.CurrentCulture);
			}
		}

		private int UsedRow2()
		{
			int max = 0;
			foreach (long key in sheet.values.Keys)
				max = Math.Max(max, (int)(key / (Worksheet.MaxColumns + 1)));
			return max;
		}

		private int UsedColumn2()
		{
			int max = 0;
			foreach (long key in sheet.values.Keys)
				max = Math.Max(max, (int)(key % (Worksheet.MaxColumns + 1)));
			return max;
		}

		private object GetFormat(string kind)
		{
			return sheet.GetFormat(row1, column1, kind);
		}

		internal void SetFormat(string kind, object value)
		{
			sheet.formats.Add(new Worksheet.Format { Row1 = row1, Column1 = column1, Row2 = row2, Column2 = column2, Kind = kind, Value = value });
		}

		public object NumberFormat
		{
			get { return GetFormat("NumberFormat") ?? "General"; }
			set { SetFormat("NumberFormat", value); }
		}

		public object HorizontalAlignment
		{
			get { return GetFormat("HorizontalAlignment"); }
			set { SetFormat("HorizontalAlignment", value); }
		}

		public object ColumnWidth
		{
			get { return GetFormat("ColumnWidth") ?? 8.43; }
			set { SetFormat("ColumnWidth", value); }
		}

		public object WrapText
		{
			get { return GetFormat("WrapText") ?? false; }
			set { SetFormat("WrapText", value); }
		}

		public Font Font { get { return new Font(this); } }

		/// <summary>Sets the width of the columns to the longest text in them.</summary>
		public object AutoFit()
		{
			int last = Math.Min(column2, Math.Max(column1, UsedColumn2()));
			for (int c = column1; c <= last; c++)
			{
				int len = 0;
				foreach (KeyValuePair<long, object> kv in sheet.values)
					if ((int)(kv.Key % (Worksheet.MaxColumns + 1)) == c && kv.Value != null)
						len = Math.Max(len, Convert.ToString(kv.Value, CultureInfo.CurrentCulture).Length);
				new Range(sheet, 1, c, Worksheet.MaxRows, c).SetFormat("ColumnWidth", (double)Math.Max(len, 1) + 0.43);
			}
			return true;
		}

		public object Select()
		{
			sheet.Activate();
			return true;
		}

		public object Activate()
		{
			return Select();
		}

		public object Clear()
		{
			ClearContents();
			sheet.formats.Add(new Worksheet.Format { Row1 = row1, Column1 = column1, Row2 = row2, Column2 = column2, Kind = "Clear" });
			return true;
		}

		public object ClearContents()
		{
			List<long> keys = new List<long>();
			foreach (long key in sheet.values.Keys)
			{
				int r = (int)(key / (Worksheet.MaxColumns + 1)), c = (int)(key % (Worksheet.MaxColumns + 1));
				if (r >= row1 && r <= row2 && c >= column1 && c <= column2)
					keys.Add(key);
			}
			foreach (long key in keys)
				sheet.values.Remove(key);
			return true;
		}

		/// <summary>The address as $A$1 or $A$1:$C$3.</summary>
		public string Address
		{
			get
			{
				string a = "$" + ColumnName(column1) + "$" + row1.ToString(CultureInfo.InvariantCulture);
				if (row1 == row2 && column1 == column2)
					return a;
				return a + ":$" + ColumnName(column2) + "$" + row2.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>The cells one by one, row by row.</summary>
		public virtual IEnumerator GetEnumerator()
		{
			for (int r = row1; r <= row2; r++)
				for (int c = column1; c <= column2; c++)
					yield return Cell(r, c);
		}

		internal static string ColumnName(int column)
		{
			StringBuilder sb = new StringBuilder();
			while (column > 0)
			{
				int m = (column - 1) % 26;
				sb.Insert(0, (char)('A' + m));
				column = (column - 1) / 26;
			}
			return sb.ToString();
		}

		internal static int ColumnNumber(string letters)
		{
			int n = 0;
			foreach (char ch in letters.ToUpperInvariant())
			{
				if (ch < 'A' || ch > 'Z')
					throw new ArgumentException("Not a column: " + letters);
				n = n * 26 + (ch - 'A' + 1);
			}
			return n;
		}

		/// <summary>Reads "A1", "$B$2", "A1:C3", "A:C" or "2:4".</summary>
		internal static Range Parse(Worksheet sheet, string address)
		{
			string[] parts = address.Replace("$", "").Split(':');
			if (parts.Length < 1 || parts.Length > 2)
				throw new ArgumentException("Not an address: " + address);
			int ra, ca, rb, cb;
			ParseCell(parts[0], out ra, out ca);
			if (parts.Length == 2)
				ParseCell(parts[1], out rb, out cb);
			else
			{
				rb = ra;
				cb = ca;
			}
			// a column (A:C) or row (2:4) reference spans the whole sheet the other way
			if (ra == 0 || rb == 0)
			{
				ra = 1;
				rb = Worksheet.MaxRows;
			}
			if (ca == 0 || cb == 0)
			{
				ca = 1;
				cb = Worksheet.MaxColumns;
			}
			return new Range(sheet, Math.Min(ra, rb), Math.Min(ca, cb), Math.Max(ra, rb), Math.Max(ca, cb));
		}

		private static void ParseCell(string s, out int row, out int column)
		{
			s = s.Trim();
			int i = 0;
			while (i < s.Length && Char.IsLetter(s[i]))
				i++;
			column = i == 0 ? 0 : ColumnNumber(s.Substring(0, i));
			row = i == s.Length ? 0 : int.Parse(s.Substring(i), CultureInfo.InvariantCulture);
			if (row == 0 && column == 0)
				throw new ArgumentException("Not an address: " + s);
		}

		/// <summary>Rows or Columns of a range: counted and indexed by row or by column.</summary>
		private class RowsOrColumns : Range
		{
			private bool byRow;

			internal RowsOrColumns(Worksheet sheet, int row1, int column1, int row2, int column2, bool byRow)
				: base(sheet, row1, column1, row2, column2)
			{
				this.byRow = byRow;
			}

			public override int Count
			{
				get { return byRow ? row2 - row1 + 1 : column2 - column1 + 1; }
			}

			public override IEnumerator GetEnumerator()
			{
				if (byRow)
					for (int r = row1; r <= row2; r++)
						yield return new Range(sheet, r, column1, r, column2);
				else
					for (int c = column1; c <= column2; c++)
						yield return new Range(sheet, row1, c, row2, c);
			}
		}
	}

	public class Font
	{
		private Range range;

		internal Font(Range range)
		{
			this.range = range;
		}

		private object Get(string kind, object defaultValue)
		{
			object v = range.Worksheet.GetFormat(range.Row, range.Column, "Font." + kind);
			return v ?? defaultValue;
		}

		public object Bold
		{
			get { return Get("Bold", false); }
			set { range.SetFormat("Font.Bold", value); }
		}

		public object Italic
		{
			get { return Get("Italic", false); }
			set { range.SetFormat("Font.Italic", value); }
		}

		public object Size
		{
			get { return Get("Size", 11.0); }
			set { range.SetFormat("Font.Size", value); }
		}

		public object Name
		{
			get { return Get("Name", "Calibri"); }
			set { range.SetFormat("Font.Name", value); }
		}

		public object Color
		{
			get { return Get("Color", 0.0); }
			set { range.SetFormat("Font.Color", value); }
		}
	}
}
