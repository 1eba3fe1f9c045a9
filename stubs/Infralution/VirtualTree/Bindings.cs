// Stand-in for Infralution VirtualTree row and cell bindings: which items a binding applies to
// (by type, type name or typed-list name), where a row's children and parent come from, and which
// property and format each column shows. Properties are found by name at run time.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;

namespace Infralution.Controls.VirtualTree
{
	public enum RowChildPolicy
	{
		Normal,
		/// <summary>The row is expanded as soon as it is created.</summary>
		ExpandOnLoad,
	}

	/// <summary>Ties a column to what a row shows in it.</summary>
	public class CellBinding
	{
		public CellBinding()
		{
			Style = new Style();
		}

		public Column Column { get; set; }
		/// <summary>Extra style for this cell, over the column's cell style.</summary>
		public Style Style { get; private set; }

		/// <summary>The value shown; the base binding shows nothing.</summary>
		public virtual object GetValue(object item)
		{
			return null;
		}
	}

	/// <summary>A cell that shows a property of the row's item, optionally formatted.</summary>
	public class ObjectCellBinding : CellBinding
	{
		/// <summary>Property name; "this" shows the item itself.</summary>
		public string Field { get; set; }
		/// <summary>A composite format such as "{0:N0}" or "Type {0}", or a plain format string.</summary>
		public string Format { get; set; }

		public override object GetValue(object item)
		{
			return Binder.GetValue(item, Field);
		}

		internal string FormatValue(object value)
		{
			if (value == null)
				return "";
			if (String.IsNullOrEmpty(Format))
				return value.ToString();
			if (Format.IndexOf('{') >= 0)
				return String.Format(Format, value);
			IFormattable f = value as IFormattable;
			return f != null ? f.ToString(Format, null) : value.ToString();
		}
	}

	public class CellBindingList : Collection<CellBinding>
	{
		/// <summary>The binding for the column, or null.</summary>
		public CellBinding this[Column column]
		{
			get
			{
				foreach (CellBinding b in this)
					if (b.Column == column)
						return b;
				return null;
			}
		}
	}

	/// <summary>Decides how the rows of matching items look and where their children come from.</summary>
	public class RowBinding
	{
		public RowBinding()
		{
			CellBindings = new CellBindingList();
		}

		public string Name { get; set; }
		public CellBindingList CellBindings { get; private set; }

		/// <summary>Whether this binding applies to item, found in the list parentList (null for the root).</summary>
		public virtual bool Matches(object item, IEnumerable parentList)
		{
			return false;
		}

		/// <summary>The child items of the row, or null when it has none.</summary>
		public virtual IEnumerable GetChildren(Row row)
		{
			return null;
		}

		/// <summary>The parent item of item, or null when the binding does not know it.</summary>
		public virtual object GetParent(object item)
		{
			return null;
		}

		internal virtual bool ExpandOnLoad { get { return false; } }

		/// <summary>
		/// Fills cellData for the row and column: the bound value, formatted, and the odd/even row
		/// styles overlaid by the column's and the binding's cell styles.
		/// </summary>
		public virtual void GetCellData(Row row, Column column, CellData cellData)
		{
			VirtualTree tree = row.Tree;
			CellBinding cb = CellBindings[column];
			object value = null;
			string text = null;
			if (cb != null)
			{
				value = cb.GetValue(row.Item);
				ObjectCellBinding ocb = cb as ObjectCellBinding;
				text = ocb != null ? ocb.FormatValue(value) : (value == null ? "" : value.ToString());
			}
			else
			{
				Binder.DefaultCell(row, column, out value, out text);
			}
			cellData.Value = value;
			cellData.Text = text;
			Style cellStyle = cb == null ? null : cb.Style;
			cellData.OddStyle = new Style(tree == null ? null : tree.RowOddStyle, column.CellStyle, cellStyle);
			cellData.EvenStyle = new Style(tree == null ? null : tree.RowEvenStyle, column.CellStyle, cellStyle);
		}
	}

	/// <summary>A row binding for plain objects, matched and navigated through property names.</summary>
	public class ObjectRowBinding : RowBinding
	{
		/// <summary>Items of this type (or a derived one) match.</summary>
		public Type Type { get; set; }
		/// <summary>Items whose type (or a base type) has this full name match.</summary>
		public string TypeName { get; set; }
		/// <summary>Items in an ITypedList of this list name match (or, for other lists, items whose type has this name).</summary>
		public string TypedListName { get; set; }
		/// <summary>Property giving the children; "this" when the item itself is the list of children.</summary>
		public string ChildProperty { get; set; }
		/// <summary>Property giving the parent item, used to find rows not yet loaded.</summary>
		public string ParentProperty { get; set; }
		public RowChildPolicy ChildPolicy { get; set; }

		internal override bool ExpandOnLoad { get { return ChildPolicy == RowChildPolicy.ExpandOnLoad; } }

		public override bool Matches(object item, IEnumerable parentList)
		{
			if (item == null)
				return false;
			if (Type != null)
				return Type.IsInstanceOfType(item);
			if (!String.IsNullOrEmpty(TypeName))
			{
				for (Type t = item.GetType(); t != null; t = t.BaseType)
					if (t.FullName == TypeName)
						return true;
				return false;
			}
			if (!String.IsNullOrEmpty(TypedListName))
			{
				ITypedList typed = parentList as ITypedList;
				if (typed != null)
					return typed.GetListName(null) == TypedListName;
				return item.GetType().Name == TypedListName;
			}
			return false;
		}

		public override IEnumerable GetChildren(Row row)
		{
			if (String.IsNullOrEmpty(ChildProperty))
				return null;
			object children = Binder.GetValue(row.Item, ChildProperty);
			if (children is string)
				return null;
			return children as IEnumerable;
		}

		public override object GetParent(object item)
		{
			if (String.IsNullOrEmpty(ParentProperty))
				return null;
			return Binder.GetValue(item, ParentProperty);
		}
	}

	public class RowBindingList : Collection<RowBinding>
	{
		private VirtualTree tree;

		internal RowBindingList(VirtualTree tree)
		{
			this.tree = tree;
		}

		protected override void InsertItem(int index, RowBinding item)
		{
			base.InsertItem(index, item);
			tree.BindingsChanged();
		}
	}

	/// <summary>Reads properties by name.</summary>
	internal static class Binder
	{
		internal static object GetValue(object item, string name)
		{
			if (item == null || String.IsNullOrEmpty(name))
				return null;
			if (name == "this")
				return item;
			PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(name, false);
			if (pd != null)
				return pd.GetValue(item);
			PropertyInfo pi = item.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (pi != null && pi.GetIndexParameters().Length == 0)
				return pi.GetValue(item, null);
			FieldInfo fi = item.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			return fi != null ? fi.GetValue(item) : null;
		}

		/// <summary>
		/// A cell with no cell binding shows the column's DataField, or, in the main column, the
		/// item itself.
		/// </summary>
		internal static void DefaultCell(Row row, Column column, out object value, out string text)
		{
			value = null;
			string field = column.DataField;
			if (!String.IsNullOrEmpty(field) && field != "__MAIN__")
				value = GetValue(row.Item, field);
			else if (row.Tree != null && column == row.Tree.EffectiveMainColumn && row.Binding == null)
				value = row.Item;
			text = value == null ? "" : value.ToString();
		}
	}
}
