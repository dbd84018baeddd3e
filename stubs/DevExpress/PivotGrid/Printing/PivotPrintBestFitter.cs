// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintBestFitter: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.Printing {
	public class PivotPrintBestFitter {
	}
}
