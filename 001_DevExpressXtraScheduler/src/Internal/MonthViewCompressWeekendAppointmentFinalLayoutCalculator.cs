/*
 * Final layout for month views with a compressed weekend and fixed-height appointments, working
 * from the positions the preliminary calculator assigned. Some appointments are only recorded in
 * the container's per-cell maximums and left out. These are the ones above the maximum index that
 * fits the first visible cell, and those whose computed bottom falls below their start cell. An
 * appointment ending on Sunday or Monday that runs past its end cell is shortened by one cell
 * before its view info is built.
 */
using System;
using System.Linq;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewCompressWeekendAppointmentFinalLayoutCalculator : MonthViewAppointmentFinalLayoutCalculator {
		public MonthViewCompressWeekendAppointmentFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache)
			: base(viewInfo, cache) {
		}
		protected override AppointmentViewInfoCollection CalculateFinalLayoutForCellInfo(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, SchedulerViewCellContainer cellContainer) {
			AppointmentViewInfoCollection result = new AppointmentViewInfoCollection();
			if (appointmentLayoutInfoCollection.Count == 0)
				return result;
			cellContainer.MaxAppointmentPositionByCells = Enumerable.Repeat(-1.0d, cellContainer.Cells.Count).ToArray();
			// This limit comes only from the content height of the first visible cell, yet it is
			// applied to appointments in every cell.
			int appointmentMaxIndex = CalculateAppointmentMaxIndex(cellContainer.Cells[cellContainer.FirstVisibleIndex].ContentBounds.Height);
			CellContainerLayoutInfo cellContainerLayoutInfo = new CellContainerLayoutInfo(cellContainer);
			cellContainerLayoutInfo.MaxAppointmentPosition = appointmentLayoutInfoCollection.MaxPosition;
			foreach (AppointmentLayoutInfo appointmentLayoutInfo in appointmentLayoutInfoCollection) {
				if (ViewInfo.CancellationToken.IsCancellationRequested)
					return new AppointmentViewInfoCollection();
				// Positions beyond the limit are recorded and skipped without a fit check.
				if (appointmentLayoutInfo.Position > appointmentMaxIndex) {
					CalculatedMaxAppointmentPositionByCells(cellContainer, appointmentLayoutInfo);
				}
				else {
					FitIntoCellResult fit = CanFitIntoCells(appointmentLayoutInfo, cellContainerLayoutInfo);
					if (fit == FitIntoCellResult.NotFitted) {
						CalculatedMaxAppointmentPositionByCells(cellContainer, appointmentLayoutInfo);
						continue;
					}
					AppointmentLayoutInfo appointmentLayoutInfoLocal = appointmentLayoutInfo;
					// With more buttons shown, the end cell's maximum is raised to at least this
					// position before the end cell is dropped from the span.
					if (fit == FitIntoCellResult.Truncated) {
						if (ShowMoreButtons)
							cellContainer.MaxAppointmentPositionByCells[appointmentLayoutInfo.EndCellIndex] = Math.Max(cellContainer.MaxAppointmentPositionByCells[appointmentLayoutInfo.EndCellIndex], appointmentLayoutInfo.Position);
						appointmentLayoutInfoLocal = CompressAppointmentLayoutInfo(appointmentLayoutInfo, cellContainerLayoutInfo);
					}
					AppointmentViewInfo appViewInfo = CreateAppointmentViewInfo(appointmentLayoutInfoLocal, cellContainerLayoutInfo);
					result.Add(appViewInfo);
				}
			}
			if (ViewInfo.CancellationToken.IsCancellationRequested)
				return new AppointmentViewInfoCollection();
			return result;
		}
		AppointmentLayoutInfo CompressAppointmentLayoutInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			AppointmentLayoutInfo newAppointmentLayoutInfo = appointmentLayoutInfo.Clone();
			newAppointmentLayoutInfo.EndCellIndex--;
			newAppointmentLayoutInfo.End = cellContainerLayoutInfo.GetCellIntervalByIndex(newAppointmentLayoutInfo.EndCellIndex).End;
			return newAppointmentLayoutInfo;
		}
		/// <summary>
		/// Only appointments whose End falls on a Sunday or Monday are checked; all others are
		/// Fitted. y is the appointment's bottom: the cell top plus Position and Span rows of
		/// height-plus-offset, minus one trailing offset. Example: height 20, offset 2, Position 2,
		/// Span 1 and cell top 100 give y = 100 + 44 + 22 - 2 = 164. The result is NotFitted if 164
		/// exceeds the start cell's bottom and Truncated if it exceeds the end cell's bottom.
		/// </summary>
		FitIntoCellResult CanFitIntoCells(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			if (appointmentLayoutInfo.End.DayOfWeek != DayOfWeek.Sunday && appointmentLayoutInfo.End.DayOfWeek != DayOfWeek.Monday)
				return FitIntoCellResult.Fitted;
			SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
			double vOffset = AppointmentViewInfoHeight + AppointmentOffset;
			Rectangle containerCellBounds = cellContainer.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds;
			int y = containerCellBounds.Top + (int)(appointmentLayoutInfo.Position * vOffset) + (int)(appointmentLayoutInfo.Span * vOffset) - AppointmentOffset;
			if (y > containerCellBounds.Bottom)
				return FitIntoCellResult.NotFitted;
			if (appointmentLayoutInfo.StartCellIndex == appointmentLayoutInfo.EndCellIndex)
				return FitIntoCellResult.Fitted;
			Rectangle containerLastCellBounds = cellContainer.Cells[appointmentLayoutInfo.EndCellIndex].ContentBounds;
			return y <= containerLastCellBounds.Bottom ? FitIntoCellResult.Fitted : FitIntoCellResult.Truncated;
		}
	}
}
