/*
 * Builds Windows file dialog filter strings for each export format and picks the one that matches
 * the chosen export options. Each filter pairs a visible label with its pattern list, joined by
 * the separator, as in "PNG (*.png)|*.png". GetFileFilters chooses by export format first and then
 * by the Excel or image sub-format.
 */
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardExport {
    public static class FileFiltersBase {
        /// <summary>
        /// When a type has several extensions, their patterns are separated by semicolons, so one
        /// filter matches all of them.
        /// </summary>
        public const string BMPExtensions = "*.bmp;*.dib;*.rle";
        public const string JPEGExtensions = "*.jpg;*.jpeg;*.jpe;*.jfif";
        public const string PNGExtensions = "*.png";
        public const string GIFExtensions = "*.gif";
        public const string EMFExtensions = "*.emf";
        public const string WMFExtensions = "*.wmf";
        public const string TIFFExtensions = "*.tif;*.tiff";
        public const string ICOExtensions = "*.ico";
        public const string PDFExtensions = "*.pdf";
        public const string CSVExtensions = "*.csv";
        public const string XLSExtensions = "*.xls";
        public const string XLSXExtensions = "*.xlsx";
        /// <summary>
        /// Divides the label from the pattern list inside a filter; the file dialog splits filters
        /// on this character.
        /// </summary>
        public const string Separator = "|";

        /// <summary>
        /// Argument 0 appears twice, once in parentheses as part of the label and once as the
        /// pattern: TIFF becomes "TIFF (*.tif;*.tiff)|*.tif;*.tiff".
        /// </summary>
        public static readonly string BMP = string.Format("BMP ({0}){1}{0}", BMPExtensions, Separator);
        public static readonly string JPEG = string.Format("JPEG ({0}){1}{0}", JPEGExtensions, Separator);
        public static readonly string PNG = string.Format("PNG ({0}){1}{0}", PNGExtensions, Separator);
        public static readonly string GIF = string.Format("GIF ({0}){1}{0}", GIFExtensions, Separator);
        public static readonly string EMF = string.Format("EMF ({0}){1}{0}", EMFExtensions, Separator);
        public static readonly string WMF = string.Format("WMF ({0}){1}{0}", WMFExtensions, Separator);
        public static readonly string TIFF = string.Format("TIFF ({0}){1}{0}", TIFFExtensions, Separator);
        public static readonly string ICO = string.Format("ICO ({0}){1}{0}", ICOExtensions, Separator);
        public static readonly string PDF = string.Format("PDF ({0}){1}{0}", PDFExtensions, Separator);
        public static readonly string CSV = string.Format("CSV ({0}){1}{0}", CSVExtensions, Separator);
        public static readonly string XLS = string.Format("XLS ({0}){1}{0}", XLSExtensions, Separator);
        public static readonly string XLSX = string.Format("XLSX ({0}){1}{0}", XLSXExtensions, Separator);

        /// <summary>
        /// Only the options object for the chosen branch is read. excelOptions is read for Excel,
        /// imageOptions for every format other than Pdf and Excel, and neither for Pdf.
        /// </summary>
        public static string GetFileFilters(DashboardExportFormat format, DashboardImageExportOptions imageOptions, DashboardPdfExportOptions pdfOptions, DashboardExcelExportOptions excelOptions) {
            string fileFilters = null;
            switch (format) {
                case DashboardExportFormat.Pdf:
                    fileFilters = PDF;
                    break;
                case DashboardExportFormat.Excel:
                    // An Excel sub-format other than Xls, Xlsx or Csv leaves the result null.
                    switch (excelOptions.Format) {
                        case ExcelFormat.Xls:
                            fileFilters = XLS;
                            break;
                        case ExcelFormat.Xlsx:
                            fileFilters = XLSX;
                            break;
                        case ExcelFormat.Csv:
                            fileFilters = CSV;
                            break;
                    }
                    break;
                default:
                    // Image export offers only Png, Gif and Jpeg here; any other image format
                    // returns null.
                    switch(imageOptions.Format) {
                        case DashboardExportImageFormat.Png:
                            fileFilters = PNG;
                            break;
                        case DashboardExportImageFormat.Gif:
                            fileFilters = GIF;
                            break;
                        case DashboardExportImageFormat.Jpeg:
                            fileFilters = JPEG;
                            break;
                    }
                    break;
            }
            return fileFilters;
        }
    }
}
