// Stand-in for DevExpress.PivotGrid.Printing.IPivotPrintAppearance: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.Printing {
	public interface IPivotPrintAppearance {
	}
}
