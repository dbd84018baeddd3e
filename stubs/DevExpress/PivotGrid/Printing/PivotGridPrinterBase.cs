// Stand-in for DevExpress.PivotGrid.Printing.PivotGridPrinterBase: the base of pivot grid printers, as the parts use it (the best fitter it works with).
namespace DevExpress.PivotGrid.Printing {
	public class PivotGridPrinterBase {
		public PivotPrintBestFitter BestFitter { get; set; }
	}
}
