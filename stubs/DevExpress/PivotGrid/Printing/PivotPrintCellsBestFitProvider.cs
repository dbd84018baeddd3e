// Stand-in for DevExpress.PivotGrid.Printing.PivotPrintCellsBestFitProvider: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid.Data;
using System.Drawing;
namespace DevExpress.PivotGrid.Printing {
	public abstract class PivotPrintCellsBestFitProvider {
		public abstract bool BestFitConsiderCustomAppearance { get; }
		public abstract int GetItemTextWidth(IPivotPrintAppearance appearance, PivotGridCellItem item, Rectangle? bounds);
	}
}
