/*
 * Keeps splitter positions per user in the registry, keyed by the control's Name under the given
 * key. Each class restores the saved position on the control's first Layout event, removing its
 * own handler so this happens once, and then hooks the form's Closing event to save. Values are
 * divided by a DPI scale factor on save and multiplied back on restore.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace UtilsX {
  public class SplitContainerSettings {
    private SplitContainer splitter;
    private string keyName;

    public SplitContainerSettings(string KeyName, SplitContainer Splitter) {
      splitter = Splitter;
      keyName = KeyName;
      splitter.Layout += RestoreSettings;
      InheritsScale = true;
    }

    /// <summary>
    /// With InheritsScale true, saving divides by the current-vs-initial factor and restoring uses
    /// 1. With false, saving divides by the current-vs-design factor and restoring multiplies by
    /// design over initial. Example for false: design factor 1.5 and initial factor 1 store 300 as
    /// 200, then restore 200 × 1.5 / 1 = 300.
    /// </summary>
    public bool InheritsScale { get; set; }

    public void RestoreSettings(object sender, LayoutEventArgs e) {
      splitter.Layout -= RestoreSettings;
      RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
      int value;
      float scale;
      try {
        // A missing value falls back to the current distance. A non-int value throws and is
        // ignored, leaving the distance as it is, but Closing is still hooked below.
        value = (int)key.GetValue(splitter.Name, splitter.SplitterDistance);
        scale = InheritsScale ? 1.0f : DpiUtils.CurrentVsDesignScaleFactor(splitter) / DpiUtils.CurrentVsInitialScaleFactor(splitter);
        splitter.SplitterDistance = (int)Math.Round(value * scale);
      } catch (InvalidCastException) {
      }
      var form = splitter.FindForm();
      form.Closing += OnFormClosing;
    }

    public void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e) {
      float scaleFactor = InheritsScale ? DpiUtils.CurrentVsInitialScaleFactor(splitter) : DpiUtils.CurrentVsDesignScaleFactor(splitter);
      RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
      key.SetValue(splitter.Name,
                 (int)Math.Round(splitter.SplitterDistance / scaleFactor));
    }
  }

  /// <summary>
  /// The same pattern for a Splitter's SplitPosition, always using the current-vs-design factor
  /// both ways. Example: with factor 2, position 240 is stored as 120 and restored as 240.
  /// </summary>
  public class SplitterSettings {
    private Splitter splitter;
    private string keyName;

    public SplitterSettings(string KeyName, Splitter Splitter) {
      splitter = Splitter;
      keyName = KeyName;
      splitter.Layout += RestoreSettings;
    }

    public void RestoreSettings(object sender, LayoutEventArgs e) {
      splitter.Layout -= RestoreSettings;
      RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
      int value;
      float scale;
      try {
        value = (int)key.GetValue(splitter.Name, splitter.SplitPosition);
        scale = DpiUtils.CurrentVsDesignScaleFactor(splitter);
        splitter.SplitPosition = (int)Math.Round(value * scale);
      } catch (InvalidCastException) {
      }
      var form = splitter.FindForm();
      form.Closing += OnFormClosing;
    }

    public void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e) {
      float scaleFactor = DpiUtils.CurrentVsDesignScaleFactor(splitter);
      RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
      key.SetValue(splitter.Name,
                 (int)Math.Round(splitter.SplitPosition / scaleFactor));
    }
  }
}
