using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilsX {
  public class DpiEventArgs : EventArgs {
    public float factor;
    public int dpi;
  }

  /// <summary>
  /// Base form of the program's windows: keeps its place and size under a registry key and tells
  /// its subclasses, once at start, the display's scale against the 96 DPI the forms were designed at.
  /// </summary>
  public class DpiAwareForm : Form {
    public delegate void DpiEventHandler(object sender, DpiEventArgs e);
    public event DpiEventHandler StartupDpiChanged;

    public DpiAwareForm() {
    }

    public DpiAwareForm(string regKey) {
      new FormSettings(regKey, this);
    }

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      float factor = DpiUtils.CurrentVsDesignScaleFactor(this);
      StartupDpiChanged?.Invoke(this, new DpiEventArgs { factor = factor, dpi = (int)Math.Round(96 * factor) });
    }

    /// <summary>
    /// The dialog font at the design size, 9 points at 96 DPI.
    /// </summary>
    public static Font defaultFont() {
      return defaultFont(1.0f);
    }

    public static Font defaultFont(float factor) {
      return new Font(SystemFonts.MessageBoxFont.FontFamily, 12f * factor, GraphicsUnit.Pixel);
    }

    public void SetFont(Font font, params Control[] controls) {
      foreach (Control c in controls)
        c.Font = font;
    }

    /// <summary>
    /// Places this form in the middle of the owner and returns it.
    /// </summary>
    public Form CenterForm(Form owner) {
      StartPosition = FormStartPosition.Manual;
      Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
      return this;
    }
  }
}
