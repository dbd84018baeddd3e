// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintCellsBestFitProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.Printing {
	public class PivotPrintCellsBestFitProvider {
	}
}
