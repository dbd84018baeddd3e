/*
 * Plugs dashboard-specific width measuring into pivot print best fitting by overriding the
 * provider factories. Callers can then apply stored widths to every field afterwards.
 */
using DevExpress.PivotGrid.Printing;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using System.Collections.Generic;
namespace DevExpress.DashboardExport {
    public class DashboardPivotPrintBestFitter : PivotPrintBestFitter {
        public DashboardPivotPrintBestFitter(PivotGridData data, DashboardPivotGridPrinter printer) : base(data, printer) { }
        protected override PivotPrintCellsBestFitProvider CreateCellsBestFitProvider() {
            return new DashboardPivotPrintCellsBestFitProvider(Data, (DashboardPivotGridPrinter)Printer);
        }
        protected override PivotPrintFieldValueAreaBestFitProvider CreateRowAreaBestFitProvider() {
            // The flag is false for the row area and true for the column area, and it is passed to
            // the provider as its isColumn argument.
            return new DashboardPivotPrintFieldValueAreaBestFitProvider(Data, (DashboardPivotGridPrinter)Printer, false);
        }
        protected override PivotPrintFieldValueAreaBestFitProvider CreateColumnAreaBestFitProvider() {
            return new DashboardPivotPrintFieldValueAreaBestFitProvider(Data, (DashboardPivotGridPrinter)Printer, true);
        }
        /// <summary>
        /// fieldWidths is read by field index for the first Data.Fields.Count items and must hold
        /// at least that many entries, or the List indexer throws. The row tree width applies only
        /// when row totals are shown as a tree, and the data-field width only when data fields are
        /// visible.
        /// </summary>
        public void SetFieldWidths(List<int> fieldWidths, int rowTreeFieldWidth, int dataFieldItemWidth) {
            for(int i = 0; i < Data.Fields.Count; i++)
                SetFieldWidth(Data.FieldItems[i], fieldWidths[i]);
            if(Data.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                SetFieldWidth(Data.FieldItems.RowTreeFieldItem, rowTreeFieldWidth);
            if(Data.VisualItems.ItemsData.GetIsDataFieldsVisible(false))
                SetFieldWidth(Data.FieldItems.DataFieldItem, dataFieldItemWidth);
        }

        void SetFieldWidth(PivotFieldItemBase field, int width) {
            new PivotGridFieldUISetWidthAction(field, Data).SetWidth(width);
        } 
    }
}
