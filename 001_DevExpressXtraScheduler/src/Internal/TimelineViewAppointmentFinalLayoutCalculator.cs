/*
 * Final layout of timeline appointments with a fixed row height. Each appointment spans the cells
 * of its interval, from its offset inside the first cell to its offset inside the last one, and
 * sits on the row its preliminary position gives. Rows that do not fit the cell height are not
 * shown and feed the more buttons instead.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Internal {
	/// <summary>
	/// Bounds and fit both depend on each layout's Position, so the preliminary pass must have run
	/// on the same containers first.
	/// </summary>
	internal class TimelineViewAppointmentFinalLayoutCalculator : AppointmentFinalLayoutCalculator {
		public TimelineViewAppointmentFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache)
			: base(viewInfo, cache) {
		}
		protected TimelineView TimelineView { get { return (TimelineView)ViewInfo.View; } }
		protected override AppointmentContentLayoutCalculator CreateAppointmentContentLayoutCalculator() {
			return new AppointmentContentLayoutCalculator(ViewInfo, Painter);
		}
		protected override AppointmentViewInfo CreateAppointmentViewInfo(Appointment appointment, TimeZoneHelper timeZoneHelper) {
			return new HorizontalAppointmentViewInfo(appointment, timeZoneHelper);
		}
		protected override AppointmentViewInfoCollection CalculateFinalLayoutForCellInfo(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, SchedulerViewCellContainer cellContainer) {
			AppointmentViewInfoCollection result = new AppointmentViewInfoCollection();
			if (appointmentLayoutInfoCollection.Count == 0)
				return result;
			// There is one slot per cell, and all start at -1 before any layout is hidden. Hidden
			// layouts later write their positions into these slots.
			cellContainer.MaxAppointmentPositionByCells = new double[cellContainer.Cells.Count];
			for (int i = 0; i < cellContainer.Cells.Count; i++)
				cellContainer.MaxAppointmentPositionByCells[i] = -1;
			CellContainerLayoutInfo cellContainerLayoutInfo = new CellContainerLayoutInfo(cellContainer);
			foreach (AppointmentLayoutInfo layoutInfo in appointmentLayoutInfoCollection) {
				// A cancelled run returns an empty collection, not the part built so far.
				if (ViewInfo.CancellationToken.IsCancellationRequested)
					return new AppointmentViewInfoCollection();
				// Fit is tested against the height of the layout's first cell only.
				int cellHeight = cellContainer.Cells[layoutInfo.StartCellIndex].ContentBounds.Height;
				// The bottom edge is TopPadding plus (Position + 1) rows of height plus offset,
				// less the last offset. For example, TopPadding 2, height 20, offset 1 and
				// Position 2 give 2 + 3 * 21 - 1 = 64.
				int bottom = Painter.TopPadding + (layoutInfo.Position + 1) * (AppointmentViewInfoHeight + AppointmentOffset) - AppointmentOffset;
				// With that example and a BottomPadding of 2, a 62 px cell hides the row because
				// 66 > 62. When the container shows a scroll bar, no row is hidden here.
				if (bottom + Painter.BottomPadding > cellHeight && !ViewInfo.ShouldShowContainerScrollBar()) {
					CalculatedMaxAppointmentPositionByCells(cellContainer, layoutInfo, layoutInfo.Position);
					continue;
				}
				result.Add(CreateAppointmentViewInfo(layoutInfo, cellContainerLayoutInfo));
			}
			return result;
		}
		protected override Rectangle CalculateViewInfoBounds(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			SchedulerViewCellContainer container = cellContainerLayoutInfo.CellContainer;
			Rectangle startCell = container.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds;
			Rectangle endCell = container.Cells[appointmentLayoutInfo.EndCellIndex].ContentBounds;
			double startOffset = cellContainerLayoutInfo.CalculateCellOffset(appointmentLayoutInfo.Start, appointmentLayoutInfo.StartCellIndex);
			double endOffset = cellContainerLayoutInfo.CalculateCellOffset(appointmentLayoutInfo.End, appointmentLayoutInfo.EndCellIndex);
			// Offsets are multiplied by the cell width, so an offset of 0.5 in a 60 px cell adds
			// 30 px. The end offset is capped at 1.0 so the right edge stays within the end cell.
			int left = startCell.Left + (int)(startOffset * startCell.Width) + Painter.LeftPadding;
			int right = endCell.Left + (int)(Math.Min(1.0, endOffset) * endCell.Width) - Painter.RightPadding;
			// An end offset of 0 in a later cell means the layout ends at that cell's start. The
			// right edge then goes to that cell's right side instead.
			if (endOffset == 0 && appointmentLayoutInfo.EndCellIndex > appointmentLayoutInfo.StartCellIndex)
				right = endCell.Right - Painter.RightPadding;
			// Top steps down by one row height plus offset for each position.
			int top = startCell.Top + Painter.TopPadding + appointmentLayoutInfo.Position * (AppointmentViewInfoHeight + AppointmentOffset);
			// Math.Max keeps the width from going negative when the paddings cross. The rectangle
			// is then mapped through the painter's coordinate converter against the container
			// bounds.
			return Painter.CoordConverter.Transform(container.Bounds, RectUtils.CreateRectangle(left, top, Math.Max(left, right), top + AppointmentViewInfoHeight));
		}
		protected override void CalculateViewInfoBorders(AppointmentLayoutInfo appointmentLayoutInfo, AppointmentViewInfo viewInfo) {
			viewInfo.HasTopBorder = true;
			viewInfo.HasBottomBorder = true;
			// The left and right borders appear only where the appointment's own start or end lies
			// inside the clipped layout. A side cut off by the container's range is drawn open.
			viewInfo.HasLeftBorder = appointmentLayoutInfo.Appointment.Start >= appointmentLayoutInfo.Start;
			viewInfo.HasRightBorder = appointmentLayoutInfo.Appointment.End <= appointmentLayoutInfo.End;
		}
	}
}
