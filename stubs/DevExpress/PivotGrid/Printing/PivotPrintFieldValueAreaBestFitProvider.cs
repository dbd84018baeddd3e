// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintFieldValueAreaBestFitProvider: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid.Data;
using System.Drawing;
namespace DevExpress.PivotGrid.Printing {
	public abstract class PivotPrintFieldValueAreaBestFitProvider {
		protected abstract int GetFieldValueItemBestWidth(IPivotPrintAppearance appearance, PivotFieldValueItem item);
	}
}
