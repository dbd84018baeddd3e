// Own type of DashboardCommon, missing from the fragment: direction in which a layout group arranges its children.
namespace DevExpress.DashboardCommon.Layout {
	public enum OrientationType { Horizontal, Vertical }
}
