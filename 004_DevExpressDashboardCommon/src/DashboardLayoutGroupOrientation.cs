// Own type of DashboardCommon, missing from the fragment: direction of a layout group.
namespace DevExpress.DashboardCommon {
	public enum DashboardLayoutGroupOrientation { Horizontal, Vertical }
}
