/*
 * Exports a dashboard from DashboardExportData: builds a printable component link or a report
 * holder from report options, or exports directly through an export document provider.
 */
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardExporter {
        IPrintable CreateComponentLink(DashboardExportData data, DashboardReportOptions opts);
        /// <summary>
        /// Unlike CreateComponentLink, also takes an export mode.
        /// </summary>
        IReportHolder CreateReportHolder(DashboardExportMode mode, DashboardExportData data, DashboardReportOptions opts);
        void Export(ExportArgs exportArgs, DashboardExportData data, IExportDocumentProvider provider);
    }
}
