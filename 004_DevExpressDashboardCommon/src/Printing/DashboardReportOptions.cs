// Own type of DashboardCommon, missing from the fragment: the options of an export report: file name, format options and document content options.
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardReportOptions {
		public static DashboardReportOptions CreateDefault() { return new DashboardReportOptions(); }
		public string FileName { get; set; }
		public DashboardReportFormatOptions FormatOptions { get; set; } = new DashboardReportFormatOptions();
		public DashboardReportDocumentContentOptions DocumentContentOptions { get; set; } = new DashboardReportDocumentContentOptions();
		public DashboardFontInfo FontInfo { get; set; }
		public DashboardPageOptions PageOptions { get; set; } = new DashboardPageOptions();
		public AutoPageOptions AutoPageOptions { get; set; } = new AutoPageOptions();
		public ItemContentOptions ItemContentOptions { get; set; } = new ItemContentOptions();
	}
}
