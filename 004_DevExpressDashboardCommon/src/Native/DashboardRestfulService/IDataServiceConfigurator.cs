/*
 * Groups four customization services, covering palette, item data calculation, export document and
 * dashboard customization, and exposes them as get-only properties.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IDataServiceConfigurator {
        ICustomPaletteProvider CustomPaletteProvider { get; }
        ICustomizeItemDataCalculationService CustomizeItemDataCalculationService { get; }
        IExportDocumentCustomizationService ExportDocumentCustomizationService { get; }
        IDashboardCustomizationService DashboardCustomizationService { get; }
    }
}
