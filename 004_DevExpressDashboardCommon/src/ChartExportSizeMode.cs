/*
 * Export sizing choices for charts: None, Stretch or Zoom.
 */
namespace DevExpress.DashboardCommon {
	public enum ChartExportSizeMode {
		None,
		Stretch,
		Zoom
	}
}
