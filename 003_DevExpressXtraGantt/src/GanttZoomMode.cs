/*
 * Zoom behaviours: default, fixed intervals or smooth.
 */
namespace DevExpress.XtraGantt {
    public enum GanttZoomMode {
        Default,
        FixedIntervals,
        Smooth
    }
}
