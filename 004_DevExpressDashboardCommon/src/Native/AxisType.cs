/*
 * Lists three axis modes: disabled, a single axis, or multiple axes.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum AxisType {
        Disabled,
        Single,
        Multiple
    }
}
