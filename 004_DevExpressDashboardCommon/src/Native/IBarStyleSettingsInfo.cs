/*
 * Bar drawing info: color, bar-only, negative-axis and axis flags, plus decimal normalized value
 * and zero position.
 */
using System.Drawing;

namespace DevExpress.DashboardCommon.Native {
    public interface IBarStyleSettingsInfo {
        Color Color { get; set; }
        bool ShowBarOnly { get; set; }
        bool AllowNegativeAxis { get; set; }
        bool DrawAxis { get; set; }
        decimal NormalizedValue { get; set; }
        decimal ZeroPosition { get; set; }
    }
}
