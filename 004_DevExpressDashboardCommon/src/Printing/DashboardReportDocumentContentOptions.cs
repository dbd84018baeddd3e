// Own type of DashboardCommon, missing from the fragment: what an export report shows besides the items: title, filters and parameters.
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardReportDocumentContentOptions {
		public string Title { get; set; }
		public bool ShowTitle { get; set; } = true;
		public bool ExportFilters { get; set; }
		public bool ExportParameters { get; set; }
		public bool IncludeHiddenParameters { get; set; }
		public DashboardStateExportPosition DashboardStatePosition { get; set; }
	}
}
