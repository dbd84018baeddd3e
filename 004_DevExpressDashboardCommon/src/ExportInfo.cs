// Own type of DashboardCommon, missing from the fragment: what to export: the client viewer state, whole dashboard or one item, the report options and the layout group.
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardCommon {
	public class ExportInfo {
		public ViewerState ViewerState { get; set; }
		public DashboardExportMode Mode { get; set; }
		public DashboardReportOptions ExportOptions { get; set; }
		public string GroupName { get; set; }
	}
}
