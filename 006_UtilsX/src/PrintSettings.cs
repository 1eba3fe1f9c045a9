/*
 * Stores a page setup's orientation and margins under a per-user registry key and reads them back.
 * SaveSettings writes Landscape, Color and the four margins. RestoreSettings reads back only
 * orientation and margins, and passes the current values as defaults so that a missing entry
 * leaves that setting unchanged.
 */
using System;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace UtilsX {
  public class PrintSettings {
    public static void RestoreSettings(string KeyName, PageSettings PageSettings) {
      RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName);
      object obj = key.GetValue("Landscape", PageSettings.Landscape);
      // Landscape is stored as the bool's text form, so it is matched against Boolean.FalseString
      // and TrueString. Any other text leaves the orientation as it is.
      if (obj.ToString().Equals(Boolean.FalseString)) {
        PageSettings.Landscape = false;
      } else if (obj.ToString().Equals(Boolean.TrueString)) {
        PageSettings.Landscape = true;
      }

      // The new Margins is assigned only after all four reads succeed. If any stored margin is not
      // an int, the cast throws and all margins stay unchanged.
      try {
        int Left = (int)key.GetValue("L", PageSettings.Margins.Left);
        int Right = (int)key.GetValue("R", PageSettings.Margins.Right);
        int Top = (int)key.GetValue("T", PageSettings.Margins.Top);
        int Bottom = (int)key.GetValue("B", PageSettings.Margins.Bottom);

        Margins M = new Margins(Left, Right, Top, Bottom);
        PageSettings.Margins = M;
      } catch (InvalidCastException) {
      } catch (ArgumentException) {
      }
    }

    public static void SaveSettings(string KeyName, PageSettings PageSettings) {
      RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName);
      key.SetValue("Landscape", PageSettings.Landscape);
      key.SetValue("Color", PageSettings.Color);
      key.SetValue("L", PageSettings.Margins.Left);
      key.SetValue("R", PageSettings.Margins.Right);
      key.SetValue("T", PageSettings.Margins.Top);
      key.SetValue("B", PageSettings.Margins.Bottom);
    }
  }
}
