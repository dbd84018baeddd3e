// Own type of DashboardCommon, missing from the fragment: holds the report an export builds: prepared with report options, brought up to date with export information, turned into a document.
namespace DevExpress.DashboardCommon.Printing {
	public interface IReportHolder {
		void PrepareReport(DashboardReportOptions options);
		void CreateDocument(DashboardReportOptions options);
		void Update(ExportInfo exportInfo);
		CustomExportEventArgs GetCustomExportEventArgs(ExportInfo exportInfo);
	}
}
