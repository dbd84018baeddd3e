/*
 * Settings for printing or exporting a dashboard as a report: paper kind, page layout, scaling,
 * title and dashboard state placement, per-item layout and size options, fonts, and whether
 * filters and parameters are exported. Each item kind has its own group, such as auto-arrange for
 * cards, gauges and pies, or a size mode with automatic page layout for charts, maps, range
 * filters and treemaps.
 */
using DevExpress.Utils;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardReportOptions {
        System.Drawing.Printing.PaperKind PaperKind { get; set; }
        DashboardExportPageLayout PageLayout { get; set; }
        DashboardExportScaleMode ScaleMode { get; set; }
        DashboardExportDocumentScaleMode DocumentScaleMode { get; set; }
        /// <summary>
        /// Two scaling inputs sit beside ScaleMode: a float factor and an integer page count.
        /// </summary>
        float ScaleFactor { get; set; }
        int AutoFitPageCount { get; set; }
        /// <summary>
        /// DefaultBoolean allows True, False or Default rather than a plain bool.
        /// </summary>
        DefaultBoolean ShowTitle { get; set; }
        DashboardStateExportPosition DashboardStatePosition { get; set; }
        bool CardAutoArrangeContent { get; set; }
        ChartExportSizeMode ChartSizeMode { get; set; }
        bool ChartAutomaticPageLayout { get; set; }
        bool GaugeAutoArrangeContent { get; set; }
        bool GridFitToPageWidth { get; set; }
        bool GridPrintHeadersOnEveryPage { get; set; }
        MapExportSizeMode MapSizeMode { get; set; }
        bool MapAutomaticPageLayout { get; set; }
        bool PieAutoArrangeContent { get; set; }
        bool PivotPrintHeadersOnEveryPage { get; set; }
        RangeFilterExportSizeMode RangeFilterSizeMode { get; set; }
        bool RangeFilterAutomaticPageLayout { get; set; }
        TreemapExportSizeMode TreemapSizeMode { get; set; }
        bool TreemapAutomaticPageLayout { get; set; }
        /// <summary>
        /// The only getter-only member here.
        /// </summary>
        ExportFontInfo FontInfo { get; }
        bool ExportFilters { get; set; }
        bool ExportParameters { get; set; }
        bool IncludeHiddenParameters { get; set; }
        bool DashboardAutomaticPageLayout { get; set; }
    }
}
