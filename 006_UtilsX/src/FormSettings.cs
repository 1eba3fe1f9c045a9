using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace UtilsX {
  /// <summary>
  /// Restores a form's place, size and state from a registry key when it loads, and saves them when it closes.
  /// </summary>
  public class FormSettings {
    private Form form;
    private string keyName;

    public FormSettings(string KeyName, Form Form) {
      form = Form;
      keyName = KeyName;
      form.Load += RestoreSettings;
      form.FormClosing += OnFormClosing;
    }

    public void RestoreSettings(object sender, EventArgs e) {
      RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
      try {
        Rectangle bounds = new Rectangle((int)key.GetValue("Left", form.Left), (int)key.GetValue("Top", form.Top),
          (int)key.GetValue("Width", form.Width), (int)key.GetValue("Height", form.Height));
        // A place that no screen shows any more is not restored.
        if (Array.Exists(Screen.AllScreens, s => s.WorkingArea.IntersectsWith(bounds))) {
          form.StartPosition = FormStartPosition.Manual;
          form.Bounds = bounds;
        }
        if ((int)key.GetValue("Maximized", 0) == 1)
          form.WindowState = FormWindowState.Maximized;
      } catch (InvalidCastException) {
      }
    }

    public void OnFormClosing(object sender, FormClosingEventArgs e) {
      RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
      Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
      key.SetValue("Left", bounds.Left);
      key.SetValue("Top", bounds.Top);
      key.SetValue("Width", bounds.Width);
      key.SetValue("Height", bounds.Height);
      key.SetValue("Maximized", form.WindowState == FormWindowState.Maximized ? 1 : 0);
    }
  }
}
