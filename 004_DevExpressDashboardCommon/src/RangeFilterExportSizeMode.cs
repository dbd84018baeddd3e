// Own type of DashboardCommon, missing from the fragment: enum.
namespace DevExpress.DashboardCommon {
	public enum RangeFilterExportSizeMode { None, Stretch, Zoom }
}
