using System.Windows.Forms;

namespace Reports
{
	/// <summary>
	/// A read-only grid for reports that show a flat table. Copy puts the selected cells, or the
	/// whole table when nothing is selected, on the clipboard as text with the column captions.
	/// </summary>
	public class CustomGrid : DataGridView
	{
		public CustomGrid()
		{
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
		}

		public void CopyToClipboard()
		{
			bool all = SelectedCells.Count == 0;
			if (all)
				SelectAll();
			DataObject data = GetClipboardContent();
			if (all)
				ClearSelection();
			if (data != null)
				Clipboard.SetDataObject(data, true);
		}
	}
}
