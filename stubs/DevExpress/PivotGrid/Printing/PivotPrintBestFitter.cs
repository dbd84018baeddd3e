// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintBestFitter: the members the parts call; the subclass supplies the providers that measure cells and field values.
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.PivotGrid.Printing {
	public abstract class PivotPrintBestFitter {
		protected PivotPrintBestFitter(PivotGridData data, PivotGridPrinterBase printer) {
			Data = data;
			Printer = printer;
		}
		protected PivotGridData Data { get; }
		protected PivotGridPrinterBase Printer { get; }
		public PrintCellSizeProvider CellSizeProvider { get; } = new PrintCellSizeProvider();
		protected abstract PivotPrintCellsBestFitProvider CreateCellsBestFitProvider();
		protected abstract PivotPrintFieldValueAreaBestFitProvider CreateRowAreaBestFitProvider();
		protected abstract PivotPrintFieldValueAreaBestFitProvider CreateColumnAreaBestFitProvider();
	}
}
