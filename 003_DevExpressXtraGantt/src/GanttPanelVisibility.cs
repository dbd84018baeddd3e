/*
 * Options choosing whether the tree, the chart or both are shown.
 */
namespace DevExpress.XtraGantt {
	public enum GanttPanelVisibility {
		Default,
		Tree,
		Chart,
		Both
	}
}
