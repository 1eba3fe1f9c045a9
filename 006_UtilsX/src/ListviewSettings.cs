/*
 * Keeps a ListView's column widths in a per-user registry key, restoring them at the control's
 * first layout and saving them when its form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace UtilsX
{
    public class ListviewSettings
    {
        ListView listview;
        string keyName;
        public ListviewSettings(string KeyName, ListView Listview)
        {
            listview = Listview;
            keyName = KeyName;
            listview.Layout += new LayoutEventHandler(RestoreSettings);

        }

        public void RestoreSettings(object sender, LayoutEventArgs e)
        {
            // Unsubscribing makes the restore run only once; the Closing handler is attached only
            // here, so widths are saved only after a layout.
            listview.Layout -= new LayoutEventHandler(RestoreSettings);

            RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
            int i, j;

            try
            {
                for (i = 0; i < listview.Columns.Count; i++)
                {
                    // The value name is the control's Name plus "C" and the column index. Widths
                    // below 20 are raised to 20, and a value not stored as an int ends the loop,
                    // leaving the later columns as they are.
                    j = (int)key.GetValue(listview.Name + "C" + i.ToString(), listview.Columns[i].Width);
                    j = Math.Max(20, j);
                    listview.Columns[i].Width = j;
                }
            }
            catch (System.InvalidCastException) { }

            var f = listview.FindForm();
            f.Closing += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
        }

        public void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
            for (int i = 0; i < listview.Columns.Count; i++)
            {
                key.SetValue(listview.Name + "C" + i.ToString(), listview.Columns[i].Width);
            }
        }

    }
}
