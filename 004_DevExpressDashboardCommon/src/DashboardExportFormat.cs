// Own type of DashboardCommon, missing from the fragment: export formats.
namespace DevExpress.DashboardCommon {
	public enum DashboardExportFormat { PDF, Image, Excel, Pdf = PDF }
}
