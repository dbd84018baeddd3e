// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintBestFitter: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.PivotGrid.Printing {
	public abstract class PivotPrintBestFitter {
		protected abstract PivotPrintCellsBestFitProvider CreateCellsBestFitProvider();
		protected abstract PivotPrintFieldValueAreaBestFitProvider CreateRowAreaBestFitProvider();
		protected abstract PivotPrintFieldValueAreaBestFitProvider CreateColumnAreaBestFitProvider();
	}
}
