// Helper of the DevExpress stand-ins (not a DevExpress type): ControlAppearance puts the used parts of an appearance on a WinForms control.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    internal static class ControlAppearance
    {
        /// <summary>Applies the colours and font an appearance marks as used (Options.Use*), with the font size and style deltas.</summary>
        public static void Apply(Control control, AppearanceObject appearance)
        {
            if (control == null || appearance == null) return;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) control.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty && appearance.BackColor.A == 255) control.BackColor = appearance.BackColor;
            var font = appearance.Options.UseFont ? appearance.Font : control.Font;
            if (appearance.FontSizeDelta != 0 || appearance.FontStyleDelta != FontStyle.Regular)
                font = new Font(font.FontFamily, System.Math.Max(1f, font.Size + appearance.FontSizeDelta), font.Style | appearance.FontStyleDelta);
            if (font != control.Font) control.Font = font;
        }
    }
}
