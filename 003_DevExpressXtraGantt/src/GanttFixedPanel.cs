/*
 * Options naming which Gantt panel, if any, is fixed.
 */
namespace DevExpress.XtraGantt {
    public enum GanttFixedPanel {
        Default,
        Tree,
        Chart,
        None
    }
}
