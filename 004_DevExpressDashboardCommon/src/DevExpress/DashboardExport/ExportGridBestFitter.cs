/*
 * Computes a best-fit column width for an exported grid as the widest of caption, cell content and
 * summary. The measurements come from a GridCellContentMeasurer built from the same value getter,
 * margin and font. The measurer's custom-draw events are raised again from this object, so
 * subscribers can adjust cells while they are measured.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.XtraPrinting;
using DevExpress.DashboardCommon.Native;

namespace DevExpress.DashboardExport {
	public class ExportGridBestFitter {
		readonly ICellValueGetter cellValueGetter;
		readonly GridCellContentMeasurer measurer;
		readonly int contentMargin;
		readonly Font font;
		public event EventHandler<GridCustomDrawCellEventArgsBase> CustomDrawCell;
		public ExportGridBestFitter(ICellValueGetter cellValueGetter, bool wordWrap, float charWidth, int contentMargin, Font font) {
			this.cellValueGetter = cellValueGetter;
			this.contentMargin = contentMargin;
			this.font = font;
			this.measurer = new GridCellContentMeasurer(cellValueGetter, wordWrap, charWidth, contentMargin, font);
			this.measurer.CustomDrawCell += OnMeasurerCustomDrawCell;
		}
		public int GetBestFitWidth(IGridColumn column, int columnIndex) {
			int margin = contentMargin * 2;
			int summaryContentWidth = measurer.GetColumnSummaryBestWidth(columnIndex) + margin;
			int contentWidth = measurer.GetContentWidth(column, columnIndex);
			int captionContentWidth = cellValueGetter.GetTextWidth(column.Caption, font, columnIndex) + margin;
			// Margins are added to caption and summary only; the content width is used as
			// returned. For example, margin 3, caption 40, content 50 and summary 30 give max(46,
			// 50, 36) + 1 = 51.
			return Math.Max(captionContentWidth, Math.Max(contentWidth, summaryContentWidth)) + 1;
		}
		public int GetSparklineMaxTextWidth(IGridColumn column, int columnIndex) {
			return measurer.GetSparklineMaxTextWidth(column, columnIndex);
		}
		void OnMeasurerCustomDrawCell(object sender, GridCustomDrawCellEventArgsBase e) {
			if(CustomDrawCell != null) {
				CustomDrawCell(this, e);
			}
		}
	}
}
