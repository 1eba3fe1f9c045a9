// Stand-in for Infralution VirtualTree styles: how a row or cell is drawn. A style keeps only the
// values set on it and takes the others from the styles it is based on (the last base first), so
// a cell's look is the row style overlaid by the column, binding and selection styles.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infralution.Controls.VirtualTree
{
	public class Style
	{
		private Dictionary<string, object> values = new Dictionary<string, object>();
		private Style[] bases;

		public Style()
		{
			bases = new Style[0];
		}

		/// <summary>A style that inherits every value it does not set from parent.</summary>
		public Style(Style parent)
		{
			bases = parent == null ? new Style[0] : new Style[] { parent };
		}

		/// <summary>A style that inherits from parent, with the delta's changes applied.</summary>
		public Style(Style parent, StyleDelta delta) : this(parent)
		{
			if (delta != null)
			{
				foreach (KeyValuePair<string, object> v in delta.values)
					values[v.Key] = v.Value;
			}
		}

		/// <summary>A style layered over several bases; later ones win.</summary>
		internal Style(params Style[] layers)
		{
			List<Style> l = new List<Style>();
			foreach (Style s in layers)
				if (s != null)
					l.Add(s);
			bases = l.ToArray();
		}

		internal bool TryGet(string name, out object value)
		{
			if (values.TryGetValue(name, out value))
				return true;
			for (int i = bases.Length - 1; i >= 0; i--)
				if (bases[i].TryGet(name, out value))
					return true;
			value = null;
			return false;
		}

		private T Get<T>(string name, T defaultValue)
		{
			object v;
			return TryGet(name, out v) ? (T)v : defaultValue;
		}

		public Color BackColor
		{
			get { return Get("BackColor", Color.Empty); }
			set { values["BackColor"] = value; }
		}

		public Color ForeColor
		{
			get { return Get("ForeColor", Color.Empty); }
			set { values["ForeColor"] = value; }
		}

		public Color BorderColor
		{
			get { return Get("BorderColor", Color.Transparent); }
			set { values["BorderColor"] = value; }
		}

		public Border3DStyle BorderStyle
		{
			get { return Get("BorderStyle", Border3DStyle.Flat); }
			set { values["BorderStyle"] = value; }
		}

		public int BorderWidth
		{
			get { return Get("BorderWidth", 0); }
			set { values["BorderWidth"] = value; }
		}

		public StringAlignment HorzAlignment
		{
			get { return Get("HorzAlignment", StringAlignment.Near); }
			set { values["HorzAlignment"] = value; }
		}

		public FontStyle FontStyle
		{
			get { return Get("FontStyle", FontStyle.Regular); }
			set { values["FontStyle"] = value; }
		}
	}

	/// <summary>A set of changes applied on top of a style.</summary>
	public class StyleDelta
	{
		internal Dictionary<string, object> values = new Dictionary<string, object>();

		public FontStyle FontStyle
		{
			get { object v; return values.TryGetValue("FontStyle", out v) ? (FontStyle)v : FontStyle.Regular; }
			set { values["FontStyle"] = value; }
		}
	}
}
