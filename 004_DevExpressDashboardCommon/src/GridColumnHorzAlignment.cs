// Own type of DashboardCommon, missing from the fragment: horizontal alignment of grid column cells.
namespace DevExpress.DashboardCommon {
	public enum GridColumnHorzAlignment { Left, Center, Right }
}
