/*
 * Shows a grid column's measure as its value or as a bar.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum GridColumnValueBarDisplayMode {
        Value,
        Bar
    }
}
