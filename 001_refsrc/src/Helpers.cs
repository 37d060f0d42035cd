using System.Drawing;
using System.Windows.Forms;
using JALBETIX.DP015.Properties;

/// <summary>
/// The interface font: the one chosen in the font dialog (Settings.CurFont), or the default.
/// </summary>
internal static class Helpers
{
    public static Font GetUiFont()
    {
        return Settings.Default.CurFont ?? Control.DefaultFont;
    }

    public static Font GetAppFont() { return GetUiFont(); }

    /// <summary>
    /// Sets the interface font on every control of the collection and their children.
    /// </summary>
    public static void ApplyUiFont(Control.ControlCollection controls)
    {
        Font font = GetUiFont();
        foreach (Control control in controls)
        {
            control.Font = font;
            ApplyUiFont(control.Controls);
        }
    }

    public static void ApplyAppFont(Control.ControlCollection controls) { ApplyUiFont(controls); }
}
