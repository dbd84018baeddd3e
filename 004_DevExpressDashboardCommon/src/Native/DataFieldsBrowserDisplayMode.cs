/*
 * Chooses which fields a browser shows: all, only measures, only dimensions, or none, fixed at 0
 * to 3.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataFieldsBrowserDisplayMode {
        All = 0,
        Measures = 1,
        Dimensions = 2,
        None = 3
    }
}
