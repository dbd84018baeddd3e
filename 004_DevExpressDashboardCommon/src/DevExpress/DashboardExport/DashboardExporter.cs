// Own type of the part (namespace DevExpress.DashboardExport), missing from the fragment: the exporter the desktop data service hands to an export; the document export itself is not in this build.
using System;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardExport {
	public class DashboardExporter : IDashboardExporter {
		public static readonly DashboardExporter Instance = new DashboardExporter();
		DashboardExporter() { }
		public IPrintable CreateComponentLink(DashboardExportData data, DashboardReportOptions opts) {
			throw new NotSupportedException("The dashboard document export is not in this build.");
		}
		public IReportHolder CreateReportHolder(DashboardExportMode mode, DashboardExportData data, DashboardReportOptions opts) {
			throw new NotSupportedException("The dashboard document export is not in this build.");
		}
		public void Export(ExportArgs exportArgs, DashboardExportData data, IExportDocumentProvider provider) {
			throw new NotSupportedException("The dashboard document export is not in this build.");
		}
	}
}
