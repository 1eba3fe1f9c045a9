// Stand-in for the Excel host reached through Microsoft.Office.Interop.Excel: a plain in-memory
// model of an Excel application with its workbooks, worksheets and cells. Nothing is shown and
// no Excel is started; what a program writes into cells stays in memory, so it can be read back
// (Cells[row, column].Value2, UsedRange). Rows and columns are 1-based, as in Excel.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

	public class Application
	{
		private Workbooks workbooks;

		public Application()
		{
			workbooks = new Workbooks();
			Interactive = true;
		}

		public Workbooks Workbooks { get { return workbooks; } }
		public bool Visible { get; set; }
		public bool Interactive { get; set; }

		/// <summary>Raised before a workbook closes; setting Cancel keeps it open.</summary>
		public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
	}

	public class Workbooks
	{
		internal Workbooks()
		{
		}

		/// <summary>A new workbook with one sheet.</summary>
		public Workbook Add()
		{
			return new Workbook();
		}
	}

	public class Workbook
	{
		private Sheets sheets;
		internal Worksheet activeSheet;

		internal Workbook()
		{
			sheets = new Sheets(this);
			sheets.Add();
		}

		public Sheets Worksheets { get { return sheets; } }
		public Worksheet ActiveSheet { get { return activeSheet; } }
	}

	public class Sheets
	{
		private Workbook workbook;
		private List<Worksheet> list = new List<Worksheet>();
		private int created;

		internal Sheets(Workbook workbook)
		{
			this.workbook = workbook;
		}

		public int Count { get { return list.Count; } }

		/// <summary>Adds a sheet before the active one and activates it.</summary>
		public Worksheet Add()
		{
			created++;
			Worksheet ws = new Worksheet("Sheet" + created.ToString(CultureInfo.InvariantCulture));
			int at;
			if (workbook.activeSheet != null)
				at = list.IndexOf(workbook.activeSheet);
			else
				at = list.Count;
			list.Insert(at, ws);
			workbook.activeSheet = ws;
			return ws;
		}
	}

	public class Worksheet
	{
		internal const int MaxRows = 1048576;
		internal const int MaxColumns = 16384;

		internal Dictionary<long, object> values = new Dictionary<long, object>();

		internal Worksheet(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		/// <summary>All cells of the sheet; index it with [row, column].</summary>
		public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns); } }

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
		}
	}

	/// <summary>A rectangle of cells on one sheet.</summary>
	public class Range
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

		/// <summary>
		/// The cell at [row, column] (1-based, relative to this range). The result is a Range (typed
		/// object, as the interop assembly types it).
		/// </summary>
		public object this[object RowIndex, object ColumnIndex]
		{
			get
			{
				int r = Convert.ToInt32(RowIndex, CultureInfo.InvariantCulture);
				int c = Convert.ToInt32(ColumnIndex, CultureInfo.InvariantCulture);
				return new Range(sheet, row1 + r - 1, column1 + c - 1, row1 + r - 1, column1 + c - 1);
			}
		}

		/// <summary>The first cell's value; setting it sets the first cell.</summary>
		public object Value2
		{
			get { return sheet.GetCell(row1, column1); }
			set { sheet.SetCell(row1, column1, value); }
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
	}
}
