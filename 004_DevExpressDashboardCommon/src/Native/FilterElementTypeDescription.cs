/*
 * Names a filter element's selection type as None, Radio or Checked.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum FilterElementTypeDescription {
        None,
        Radio,
        Checked
    }
}
