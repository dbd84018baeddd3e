/*
 * Exports a dashboard item group. The group has no printable component of its own, so
 * PrintableComponent always returns null, and construction is left to the base exporter.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPrinting;
using DevExpress.DashboardExport.Maps;
using DevExpress.DataAccess.Excel;
using DevExpress.Compression;

namespace DevExpress.DashboardExport {
	public class DashboardItemGroupExporter : DashboardItemExporter {
		public override IPrintable PrintableComponent { get { return null; } }
		public DashboardItemGroupExporter(DashboardExportMode mode, DashboardItemExportData data) : base(mode, data) { }
	}
}
