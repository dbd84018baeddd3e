/*
 * Scaling choice for export: none, a scale factor, or fit to page width.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum ExtendedScaleMode {
        None,
        UseScaleFactor,
        AutoFitToPageWidth
    }
}
