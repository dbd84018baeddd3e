// Stand-in for DevExpress.PivotGrid.Printing.PrintCellSizeProvider: column widths and row heights of a printed pivot, and text measuring for an appearance.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.PivotGrid.Printing {
	public class PrintCellSizeProvider {
		public List<int> ColumnWidths { get; } = new List<int>();
		public List<int> RowHeights { get; } = new List<int>();
		// The summed width (isColumn) or height of the cells from index start up to end (exclusive).
		public int GetWidthDifference(bool isColumn, int start, int end) {
			List<int> sizes = isColumn ? ColumnWidths : RowHeights;
			int result = 0;
			for(int i = start; i < end && i < sizes.Count; i++)
				if(i >= 0) result += sizes[i];
			return result;
		}
		public static Size MeasureAppearance(IPivotPrintAppearance appearance, Font font, string text, PivotGridPrinterBase printer) {
			return TextRenderer.MeasureText(text ?? string.Empty, font ?? appearance.Font);
		}
	}
}
