/*
 * The kinds of node a dashboard layout tree can hold.
 */
namespace DevExpress.DashboardCommon.Layout {
	public enum DashboardLayoutNodeType {
		Group,
		Item,
		TabContainer,
		Page
	}
}
