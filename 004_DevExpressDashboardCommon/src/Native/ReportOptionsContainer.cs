/*
 * Builds the DashboardReportOptions for one export run from the per-format settings held on a
 * ReportOptionsContainer. A caller fills Title, FileName, ExportFormat and the four option
 * objects, then calls GetOptions once per item type. Each call starts from fresh defaults and
 * applies the branch for the requested format. For PDF and print preview it then runs
 * ConvertDashboardOptions, which maps paper, scaling, content and item-specific settings.
 * PrepareImageOptions is a separate static step that copies the resolution and image format into
 * XtraPrinting image options.
 */
using System.Drawing.Imaging;
using DevExpress.DashboardCommon.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardCommon.Native {
    public class ReportOptionsContainer {
        /// <summary>
        /// Returns a new container on every read, so each caller gets its own default option
        /// objects and changing one never affects another. Title, FileName and ExportFormat stay at
        /// their defaults.
        /// </summary>
        public static ReportOptionsContainer Empty {
            get {
                return new ReportOptionsContainer() {
                    ExcelOptions = new DashboardExcelExportOptions(),
                    ImageOptions = new DashboardImageExportOptions(),
                    PdfOptions = new DashboardPdfExportOptions(),
                    PrintPreviewOptions = new DashboardPrintPreviewOptions()
                };
            }
        }
        /// <summary>
        /// Item type that marks a whole-dashboard export in ConvertDashboardOptions, as does a null
        /// or empty item type.
        /// </summary>
        public const string DashboardType = "Dashboard";
        public string Title { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Format used by the single-argument GetOptions overload.
        /// </summary>
        public ExtendedExportFormat ExportFormat { get; set; }
        public DashboardExcelExportOptions ExcelOptions { get; set; }
        public DashboardImageExportOptions ImageOptions { get; set; }
        public DashboardPdfExportOptions PdfOptions { get; set; }
        public DashboardPrintPreviewOptions PrintPreviewOptions { get; set; }

        public DashboardReportOptions GetOptions(string itemType) {
            return GetOptions(ExportFormat, itemType);
        }
        /// <summary>
        /// Starts from CreateDefault on every call, so nothing carries over between calls. Scaling
        /// is first reset to a factor of 1 with an AutoFitPageCount of 0. The PDF, image and print
        /// preview branches may then replace one of these values, while Excel keeps both. A format
        /// not listed in the switch returns the defaults with only the file name, title and scaling
        /// set.
        /// </summary>
        public DashboardReportOptions GetOptions(ExtendedExportFormat exportFormat, string itemType) {
            var reportOptions = DashboardReportOptions.CreateDefault();
            reportOptions.FileName = FileName;
            reportOptions.DocumentContentOptions.Title = Title;
            reportOptions.PageOptions.ScalingOptions.ScaleFactor = 1;
            reportOptions.PageOptions.ScalingOptions.AutoFitPageCount = 0;
            switch (exportFormat) {
                case ExtendedExportFormat.Pdf:
                    reportOptions.FormatOptions.ExportAction = DashboardExportAction.ExportToPdf;
                    reportOptions.FormatOptions.Format = DashboardExportFormat.PDF;
                    reportOptions.FormatOptions.PdfExportOptions = PdfOptions;
                    ConvertDashboardOptions(reportOptions, PdfOptions, itemType);
                    break;
                // Image export copies the title, filter and parameter settings directly instead of
                // going through ConvertDashboardOptions, so it gets no paper, orientation,
                // automatic layout or per-item settings.
                case ExtendedExportFormat.Image:
                    reportOptions.FormatOptions.ExportAction = DashboardExportAction.ExportToImage;
                    reportOptions.FormatOptions.Format = DashboardExportFormat.Image;
                    reportOptions.FormatOptions.ImageExportOptions = ImageOptions;
                    reportOptions.FontInfo = ImageOptions.FontInfo.GetDashboardFontInfo();
                    reportOptions.DocumentContentOptions.ShowTitle = ImageOptions.ShowTitle.ToBoolean(true);
                    reportOptions.DocumentContentOptions.ExportFilters = ImageOptions.ExportFilters;
                    reportOptions.DocumentContentOptions.ExportParameters = ImageOptions.ExportParameters;
                    reportOptions.DocumentContentOptions.IncludeHiddenParameters = ImageOptions.IncludeHiddenParameters;
                    reportOptions.PageOptions.ScalingOptions.ScaleFactor = ImageOptions.ScaleFactor;
                    break;
                case ExtendedExportFormat.Excel:
                    reportOptions.FormatOptions.ExportAction = DashboardExportAction.ExportToExcel;
                    reportOptions.FormatOptions.Format = DashboardExportFormat.Excel;
                    reportOptions.FormatOptions.ExcelOptions = ExcelOptions;
                    break;
                // Print preview reuses the PDF format value but has its own export action and
                // option object.
                case ExtendedExportFormat.PrintPreview:
                    reportOptions.FormatOptions.ExportAction = DashboardExportAction.PrintPreview;
                    reportOptions.FormatOptions.Format = DashboardExportFormat.PDF;
                    reportOptions.FormatOptions.PrintPreviewOptions = PrintPreviewOptions;
                    ConvertDashboardOptions(reportOptions, PrintPreviewOptions, itemType);
                    break;
            }
            return reportOptions;
        }
        /// <summary>
        /// Maps the shared PDF and print preview settings onto reportOptions and reads every value
        /// from options, so options must not be null. Item-specific settings are applied last and
        /// can override what the earlier steps set.
        /// </summary>
        void ConvertDashboardOptions(DashboardReportOptions reportOptions, IDashboardReportOptions options, string itemType) {
            // Automatic fit and rotation are switched on only for a whole-dashboard export, where
            // the item type is null, empty or DashboardType. For a single item they keep their
            // CreateDefault values unless the item switch below sets AutoRotate.
            if (options.DashboardAutomaticPageLayout) {
                if (string.IsNullOrEmpty(itemType) || itemType == DashboardType) {
                    reportOptions.AutoPageOptions.AutoFitToPageSize = true;
                    reportOptions.AutoPageOptions.AutoRotate = true;
                }
            }
            var scaleMode = options.DocumentScaleMode;
            // Only one scaling value changes. With UseScaleFactor the factor replaces 1 and
            // AutoFitPageCount stays 0. With AutoFitToPagesWidth the page count replaces 0 and the
            // factor stays 1. Any other mode keeps both reset values.
            switch (scaleMode) {
                case DashboardExportDocumentScaleMode.UseScaleFactor:
                    reportOptions.PageOptions.ScalingOptions.ScaleFactor = options.ScaleFactor;
                    break;
                case DashboardExportDocumentScaleMode.AutoFitToPagesWidth:
                    reportOptions.PageOptions.ScalingOptions.AutoFitPageCount = options.AutoFitPageCount;
                    break;
            }
            reportOptions.FontInfo = options.FontInfo.GetDashboardFontInfo();
            reportOptions.PageOptions.PaperOptions.PaperKind = options.PaperKind;
            reportOptions.PageOptions.PaperOptions.Landscape = options.PageLayout == DashboardExportPageLayout.Landscape;
            reportOptions.DocumentContentOptions.DashboardStatePosition = options.DashboardStatePosition;
            reportOptions.DocumentContentOptions.ShowTitle = options.ShowTitle.ToBoolean(true);
            reportOptions.DocumentContentOptions.ExportFilters = options.ExportFilters;
            reportOptions.DocumentContentOptions.ExportParameters = options.ExportParameters;
            reportOptions.DocumentContentOptions.IncludeHiddenParameters = options.IncludeHiddenParameters;
            // Item type names are matched exactly and case-sensitively. Any other item type,
            // including the dashboard itself, gets no item-specific content settings. The
            // size-mode casts convert by numeric value, so each options enum must keep the same
            // underlying values as ItemSizeMode.
            switch (itemType) {
                case "GRID":
                    reportOptions.ItemContentOptions.SizeMode = options.GridFitToPageWidth ? ItemSizeMode.FitToPageWidth : ItemSizeMode.Original;
                    reportOptions.ItemContentOptions.HeadersOptions.PrintHeadersOnEveryPage = options.GridPrintHeadersOnEveryPage;
                    break;
                case "PIVOT":
                    reportOptions.ItemContentOptions.HeadersOptions.PrintHeadersOnEveryPage = options.PivotPrintHeadersOnEveryPage;
                    break;
                case "CHART":
                case "SCATTERCHART":
                    reportOptions.ItemContentOptions.SizeMode = (ItemSizeMode)options.ChartSizeMode;
                    reportOptions.AutoPageOptions.AutoRotate = options.ChartAutomaticPageLayout;
                    break;
                case "TREEMAP":
                    reportOptions.ItemContentOptions.SizeMode = (ItemSizeMode)options.TreemapSizeMode;
                    reportOptions.AutoPageOptions.AutoRotate = options.TreemapAutomaticPageLayout;
                    break;
                case "CHOROPLETHMAP":
                case "GEOPOINTMAP":
                case "BUBBLEMAP":
                case "PIEMAP":
                    reportOptions.ItemContentOptions.SizeMode = (ItemSizeMode)options.MapSizeMode;
                    reportOptions.AutoPageOptions.AutoRotate = options.MapAutomaticPageLayout;
                    break;
                case "RANGEFILTER":
                    reportOptions.ItemContentOptions.SizeMode = (ItemSizeMode)options.RangeFilterSizeMode;
                    reportOptions.AutoPageOptions.AutoRotate = options.RangeFilterAutomaticPageLayout;
                    break;
                case "CARD":
                    reportOptions.ItemContentOptions.ArrangerOptions.AutoArrangeContent = options.CardAutoArrangeContent;
                    break;
                case "GAUGE":
                    reportOptions.ItemContentOptions.ArrangerOptions.AutoArrangeContent = options.GaugeAutoArrangeContent;
                    break;
                case "PIE":
                    reportOptions.ItemContentOptions.ArrangerOptions.AutoArrangeContent = options.PieAutoArrangeContent;
                    break;
            }
        }
        /// <summary>
        /// Copies the resolution and the mapped image format from the dashboard image settings into
        /// the XtraPrinting ImageExportOptions and leaves its other properties untouched.
        /// </summary>
        public static void PrepareImageOptions(DashboardImageExportOptions dashboardImageOptions, ImageExportOptions imageOptions) {
            imageOptions.Resolution = dashboardImageOptions.Resolution;
            imageOptions.Format = ConvertImageFormat(dashboardImageOptions.Format);
        }
        /// <summary>
        /// Any value other than Png, Jpeg or Gif falls back to Png.
        /// </summary>
        static ImageFormat ConvertImageFormat(DashboardExportImageFormat exportImageFormat) {
            switch (exportImageFormat) {
                case DashboardExportImageFormat.Png:
                    return ImageFormat.Png;
                case DashboardExportImageFormat.Jpeg:
                    return ImageFormat.Jpeg;
                case DashboardExportImageFormat.Gif:
                    return ImageFormat.Gif;
                default:
                    return ImageFormat.Png;
            }
        }
    }
}
