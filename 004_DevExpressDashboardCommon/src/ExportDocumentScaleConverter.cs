/*
 * Converts in both directions between the obsolete single scale mode and the pair that replaced
 * it, a document scale mode plus a flag for automatic dashboard page layout, for
 * DashboardPrintPreviewOptions.ScaleMode.
 */
namespace DevExpress.DashboardCommon {
    internal static class ExportDocumentScaleConverter {
        internal static DashboardExportDocumentScaleMode ConvertExportScaleMode(DashboardExportScaleMode scaleMode) {
            switch(scaleMode) {
                case DashboardExportScaleMode.None:
                    return DashboardExportDocumentScaleMode.None;
                case DashboardExportScaleMode.UseScaleFactor:
                    return DashboardExportDocumentScaleMode.UseScaleFactor;
                case DashboardExportScaleMode.AutoFitToPageWidth:
                    return DashboardExportDocumentScaleMode.AutoFitToPagesWidth;
                // AutoFitWithinOnePage has no document-mode counterpart, so it maps to None and
                // the caller records it through the boolean flag instead.
                case DashboardExportScaleMode.AutoFitWithinOnePage:
                    return DashboardExportDocumentScaleMode.None;
                default:
                    return DashboardExportDocumentScaleMode.None;
            }
        }

        internal static DashboardExportScaleMode ConvertExportDocumentScaleMode(bool dashboardAutomaticPageLayout, DashboardExportDocumentScaleMode documentScaleMode) {
            // The flag wins over any document mode. An unlisted document mode also reads as
            // AutoFitWithinOnePage, while an unlisted value in the other direction becomes None.
            if(dashboardAutomaticPageLayout)
                return DashboardExportScaleMode.AutoFitWithinOnePage;

            switch(documentScaleMode) {
                case DashboardExportDocumentScaleMode.None:
                    return DashboardExportScaleMode.None;
                case DashboardExportDocumentScaleMode.UseScaleFactor:
                    return DashboardExportScaleMode.UseScaleFactor;
                case DashboardExportDocumentScaleMode.AutoFitToPagesWidth:
                    return DashboardExportScaleMode.AutoFitToPageWidth;
                default:
                    return DashboardExportScaleMode.AutoFitWithinOnePage;
            }
        }
    }
}
