// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintCellsBestFitProvider: the members the parts call.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.PivotGrid.Printing {
	public abstract class PivotPrintCellsBestFitProvider {
		protected PivotPrintCellsBestFitProvider(PivotGridData data, PivotGridPrinterBase printer) {
			Data = data;
			Printer = printer;
		}
		protected PivotGridData Data { get; }
		protected PivotGridPrinterBase Printer { get; }
		public abstract bool BestFitConsiderCustomAppearance { get; }
		public abstract int GetItemTextWidth(IPivotPrintAppearance appearance, PivotGridCellItem item, Rectangle? bounds);
	}
}
