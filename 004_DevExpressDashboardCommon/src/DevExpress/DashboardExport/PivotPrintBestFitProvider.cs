/*
 * Measures pivot print widths for field value headers and data cells. Each adds the width of any
 * style image to the measured text width, with fixed padding, and measures the text in the font
 * chosen by the printer's style settings.
 */
using System;
using System.Drawing;
using DevExpress.PivotGrid.Printing;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Viewer;

namespace DevExpress.DashboardExport {
    internal class DashboardPivotPrintFieldValueAreaBestFitProvider : PivotPrintFieldValueAreaBestFitProvider {
        PivotGridData data;
        DashboardPivotGridPrinter printer;
        bool isColumn;
        public DashboardPivotPrintFieldValueAreaBestFitProvider(PivotGridData data, DashboardPivotGridPrinter printer, bool isColumn) : base(data, printer, isColumn) {
            this.data = data;
            this.printer = printer;
            this.isColumn = isColumn;
        }
        protected override int GetFieldValueItemBestWidth(IPivotPrintAppearance appearance, PivotFieldValueItem item) {
            // Added after the image and again after the text: a 16-pixel image and 50-pixel text
            // give 16 + 4 + 50 + 4 = 74.
            const int WidthMargin = 4;

            int result = 0;
            Font font = appearance.Font;

            // Items without a field skip the style lookup and are measured with the appearance
            // font.
            if(item.Field != null) {
                StyleSettingsInfo settingsInfo = printer.GetFieldValueStyleSettingsInfo(appearance, item);
                if(settingsInfo.Image != null)
                    result += settingsInfo.Image.Width + WidthMargin;
                font = settingsInfo.Font;
            }

            string text = item.DisplayText;
            if(!string.IsNullOrEmpty(text))
                result += PrintCellSizeProvider.MeasureAppearance(appearance, font, text, printer).Width + WidthMargin;

            int minWidth = 0;
            if(printer.UseDefaultWidthAsMinimal)
                minWidth = printer.BestFitter.CellSizeProvider.GetWidthDifference(true, item.MinLastLevelIndex, item.MaxLastLevelIndex + 1);

            return Math.Max(minWidth, result);
        }
    }
    public class DashboardPivotPrintCellsBestFitProvider : PivotPrintCellsBestFitProvider {
        PivotGridData data;
        DashboardPivotGridPrinter printer;
        public DashboardPivotPrintCellsBestFitProvider(PivotGridData data, DashboardPivotGridPrinter printer) : base(data, printer) {
            this.data = data;
            this.printer = printer;
        }
        public override bool BestFitConsiderCustomAppearance { get { return true; } }
        public override int GetItemTextWidth(IPivotPrintAppearance appearance, PivotGridCellItem item, Rectangle? bounds) {
            int result = 0;
            StyleSettingsInfo settingsInfo = printer.GetCellBrickStyleSettingsInfo(appearance, item);
            if(settingsInfo.Image != null)
                result += settingsInfo.Image.Width + 2 + 2;
            string text = item.Text;
            if(!string.IsNullOrEmpty(text))
                result += PrintCellSizeProvider.MeasureAppearance(appearance, settingsInfo.Font, item.Text, printer).Width + 1;
            return result;
        }
    }
}
