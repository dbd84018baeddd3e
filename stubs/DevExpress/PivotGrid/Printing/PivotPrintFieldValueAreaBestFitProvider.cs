// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintFieldValueAreaBestFitProvider: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.PivotGrid.Printing {
	public abstract class PivotPrintFieldValueAreaBestFitProvider {
		protected PivotPrintFieldValueAreaBestFitProvider(PivotGridData data, PivotGridPrinterBase printer, bool isColumn) {
			Data = data;
			Printer = printer;
			IsColumn = isColumn;
		}
		protected PivotGridData Data { get; }
		protected PivotGridPrinterBase Printer { get; }
		protected bool IsColumn { get; }
		protected abstract int GetFieldValueItemBestWidth(IPivotPrintAppearance appearance, PivotFieldValueItem item);
	}
}
