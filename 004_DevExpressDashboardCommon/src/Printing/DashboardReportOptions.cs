// Own type of DashboardCommon, missing from the fragment: the options a dashboard export document is built with (the members its files call).
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardReportOptions {
		public static DashboardReportOptions CreateDefault() {
			return new DashboardReportOptions();
		}
		public string FileName { get; set; }
		public DashboardFontInfo FontInfo { get; set; }
		public DocumentContentOptions DocumentContentOptions { get; set; } = new DocumentContentOptions();
		public DashboardPageOptions PageOptions { get; set; } = new DashboardPageOptions();
		public FormatOptions FormatOptions { get; set; } = new FormatOptions();
		public AutoPageOptions AutoPageOptions { get; set; } = new AutoPageOptions();
		public ItemContentOptions ItemContentOptions { get; set; } = new ItemContentOptions();
	}
}
