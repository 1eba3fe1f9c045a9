// Stand-in for Infralution VirtualTree cell editors: the settings the program's designers give an
// editor. The program's editors have no control, so the tree never edits a cell.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Infralution.Controls.VirtualTree
{
	public enum CellEditorDisplayMode
	{
		OnEdit,
		Always,
	}

	public class CellEditor
	{
		public Control Control { get; set; }
		public CellEditorDisplayMode DisplayMode { get; set; }
		public bool UseCellHeight { get; set; }
		public bool UseCellWidth { get; set; }
		public bool UsesLeftRightKeys { get; set; }
		public bool UsesUpDownKeys { get; set; }
	}

	public class CellEditorList : Collection<CellEditor>
	{
	}
}
