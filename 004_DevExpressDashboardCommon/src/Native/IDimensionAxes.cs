/*
 * Gives visible dimension axes, or the axes for a measure, optionally only visible ones.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDimensionAxes {
        DimensionAxis[] VisibleAxes { get; }
        DimensionAxis[] GetAxes(Measure measue, bool visibleOnly);
    }
}
