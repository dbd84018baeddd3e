// Own type of DashboardCommon, missing from the fragment: measures grid cell, total and sparkline texts through a cell value getter to find column widths.
using System;
using System.Drawing;
using DevExpress.DashboardCommon.Viewer;
namespace DevExpress.DashboardCommon.Native {
	public class GridCellContentMeasurer {
		/// <summary>
		/// The font is passed to every GetTextWidth call, and the getter does the actual measuring.
		/// </summary>
		readonly ICellValueGetter cellValueGetter;
		readonly int contentMargin;
		readonly Font font;
		public GridCellContentMeasurer(ICellValueGetter cellValueGetter, bool wordWrap, float charWidth, int contentMargin, Font font) {
			this.cellValueGetter = cellValueGetter;
			this.contentMargin = contentMargin;
			this.font = font;
			WordWrap = wordWrap;
			CharWidth = charWidth;
		}
		public bool WordWrap { get; }
		public float CharWidth { get; }
		/// <summary>
		/// RaiseCustomDrawCell invokes this event with the measurer as sender. With no subscribers
		/// it does nothing.
		/// </summary>
		public event EventHandler<GridCustomDrawCellEventArgsBase> CustomDrawCell;
		protected void RaiseCustomDrawCell(GridCustomDrawCellEventArgsBase e) {
			CustomDrawCell?.Invoke(this, e);
		}
		/// <summary>
		/// Returns the widest totals text of the column. A null list counts as empty and gives 0.
		/// No margin is added here, unlike in GetContentWidth.
		/// </summary>
		public int GetColumnSummaryBestWidth(int columnIndex) {
			int width = 0;
			foreach(string text in cellValueGetter.GetTotalsTexts(columnIndex) ?? new string[0])
				width = Math.Max(width, cellValueGetter.GetTextWidth(text, font, columnIndex));
			return width;
		}
		/// <summary>
		/// Scans every row. A column with a FieldName uses the display text for that field;
		/// otherwise the raw cell value is converted to a string. The margin is added on both
		/// sides: a widest text of 80 with a margin of 4 gives 88.
		/// </summary>
		public int GetContentWidth(IGridColumn column, int columnIndex) {
			int width = 0;
			for(int row = 0; row < cellValueGetter.RowCount; row++) {
				string text = column.FieldName != null ? cellValueGetter.GetDisplayText(column.FieldName, row) : Convert.ToString(cellValueGetter.GetCellValue(columnIndex, row));
				width = Math.Max(width, cellValueGetter.GetTextWidth(text, font, columnIndex));
			}
			return width + contentMargin * 2;
		}
		/// <summary>
		/// Each row's sparkline text is measured with the flag set to true and to false, and the
		/// widest result is kept. No margin is added.
		/// </summary>
		public int GetSparklineMaxTextWidth(IGridColumn column, int columnIndex) {
			int width = 0;
			for(int row = 0; row < cellValueGetter.RowCount; row++) {
				width = Math.Max(width, cellValueGetter.GetTextWidth(cellValueGetter.GetSparklineDisplayText(column.FieldName, row, true), font, columnIndex));
				width = Math.Max(width, cellValueGetter.GetTextWidth(cellValueGetter.GetSparklineDisplayText(column.FieldName, row, false), font, columnIndex));
			}
			return width;
		}
	}
}
