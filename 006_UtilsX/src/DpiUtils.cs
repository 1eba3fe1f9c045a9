using System.Drawing;
using System.Windows.Forms;

namespace UtilsX {
  public static class DpiUtils {
    private const float DesignDpi = 96f;
    private static float initialDpi;

    private static float CurrentDpi(Control control) {
      using (Graphics g = control.CreateGraphics())
        return g.DpiX;
    }

    /// <summary>
    /// Scale of the control's display against the 96 DPI the forms were designed at.
    /// </summary>
    public static float CurrentVsDesignScaleFactor(Control control) {
      return CurrentDpi(control) / DesignDpi;
    }

    /// <summary>
    /// Scale of the control's display against the DPI the program started at.
    /// </summary>
    public static float CurrentVsInitialScaleFactor(Control control) {
      float dpi = CurrentDpi(control);
      if (initialDpi == 0)
        initialDpi = dpi;
      return dpi / initialDpi;
    }
  }
}
