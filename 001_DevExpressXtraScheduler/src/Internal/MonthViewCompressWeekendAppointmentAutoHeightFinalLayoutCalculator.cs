/*
 * Auto-height layout for month views with a compressed weekend. Each appointment is measured and
 * placed as in the auto-height base, with the end of the Saturday cell added as an extra busy-time
 * boundary. An appointment whose measured block does not fit in the later cell it reaches is cut
 * back to end one cell earlier and is placed again. Appointments without room in their start cell
 * are recorded in the per-cell maximums and are dropped unless a scroll bar is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewCompressWeekendAppointmentAutoHeightFinalLayoutCalculator : MonthViewAppointmentAutoHeightFinalLayoutCalculator {
		public MonthViewCompressWeekendAppointmentAutoHeightFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache)
			: base(viewInfo, cache) {
		}
		/// <summary>
		/// Adds the end of the first cell whose interval starts on a Saturday, if there is one, to
		/// the base boundaries. The collection is sorted again because the new value is appended
		/// after the base sort.
		/// </summary>
		protected override DateTimeCollection CreateViewInfosDateTimeCollection(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, CellContainerLayoutInfo cellContainerLayoutInfo) {
			DateTimeCollection dateTimeCollection = base.CreateViewInfosDateTimeCollection(appointmentLayoutInfoCollection, cellContainerLayoutInfo);
			SchedulerViewCellBaseCollection cells = cellContainerLayoutInfo.CellContainer.Cells;
			for (int i = 0; i < cells.Count; i++) {
				TimeInterval cellInterval = cells[i].Interval;
				if (cellInterval.Start.DayOfWeek == DayOfWeek.Saturday) {
					dateTimeCollection.Add(cellInterval.End);
					break;
				}
			}
			dateTimeCollection.Sort(Comparer<DateTime>.Default);
			return dateTimeCollection;
		}
		/// <summary>
		/// Unlike the base, the busy range registered for a placed appointment uses the clipped
		/// height plus AppointmentOffset, not the measured bottom.
		/// </summary>
		protected override AppointmentViewInfo CreateAppointmentViewInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo, AppointmentPositionCollection busyTimes) {
			SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
			AppointmentViewInfo appViewInfo = CreateViewInfo(appointmentLayoutInfo, cellContainerLayoutInfo, busyTimes);
			FitIntoCellResult fit = CanFitIntoCells(appointmentLayoutInfo, appViewInfo, cellContainerLayoutInfo);
			if (fit == FitIntoCellResult.NotFitted) {
				busyTimes.AddPosition(appViewInfo.Interval.Start, appViewInfo.Interval.End, new BusyPosition(appViewInfo.Bounds.Top, appViewInfo.Bounds.Bottom + AppointmentOffset));
				CalculatedMaxAppointmentPositionByCells(cellContainer, appointmentLayoutInfo, appViewInfo.Bounds.Top);
				if (!ViewInfo.ShouldShowContainerScrollBar())
					return null;
			}
			// When the appointment is truncated and more buttons are shown, the end cell's maximum
			// is raised to this top. The layout is then rebuilt one cell shorter and a new free
			// slot is found. This is possible because the first view info was never registered in
			// busyTimes.
			if (fit == FitIntoCellResult.Truncated) {
				if (ShowMoreButtons)
					cellContainer.MaxAppointmentPositionByCells[appointmentLayoutInfo.EndCellIndex] = Math.Max(cellContainer.MaxAppointmentPositionByCells[appointmentLayoutInfo.EndCellIndex], appViewInfo.Bounds.Top);
				AppointmentLayoutInfo newAppointmentLayoutInfo = CompressAppointmentLayoutInfo(appointmentLayoutInfo, cellContainerLayoutInfo);
				appViewInfo = CreateViewInfo(newAppointmentLayoutInfo, cellContainerLayoutInfo, busyTimes);
			}
			Rectangle containerCellBounds = cellContainer.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds;
			int appointmentHeight = Math.Min(appViewInfo.Bounds.Height, containerCellBounds.Height - Painter.TopPadding - Painter.BottomPadding - appViewInfo.Bounds.Top);
			busyTimes.AddPosition(appViewInfo.Interval.Start, appViewInfo.Interval.End, new BusyPosition(appViewInfo.Bounds.Top, appViewInfo.Bounds.Top + appointmentHeight + AppointmentOffset));
			appViewInfo.Bounds = new Rectangle(appViewInfo.Bounds.Left, appViewInfo.Bounds.Top + containerCellBounds.Top + Painter.TopPadding, appViewInfo.Bounds.Width, appointmentHeight);
			return appViewInfo;
		}
		/// <summary>
		/// Works on a clone, so the caller's layout info stays as it is. For example, cells 3 to 5
		/// become cells 3 to 4, with End set to the end of cell 4's interval. A single-cell span
		/// never reaches here, because CanFitIntoCells returns Fitted for it.
		/// </summary>
		AppointmentLayoutInfo CompressAppointmentLayoutInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			AppointmentLayoutInfo newAppointmentLayoutInfo = appointmentLayoutInfo.Clone();
			newAppointmentLayoutInfo.EndCellIndex--;
			newAppointmentLayoutInfo.End = cellContainerLayoutInfo.GetCellIntervalByIndex(newAppointmentLayoutInfo.EndCellIndex).End;
			return newAppointmentLayoutInfo;
		}
		/// <summary>
		/// There are three outcomes, checked in order. NotFitted means the start cell's content
		/// height minus the top is below one standard height. Fitted covers a single-cell
		/// appointment. Otherwise the result is Truncated when the bottom plus BottomPadding
		/// reaches the end cell's content height. For example, with an end-cell height of 60 and a
		/// padding of 2, a bottom of 57 fits and a bottom of 58 is truncated.
		/// </summary>
		FitIntoCellResult CanFitIntoCells(AppointmentLayoutInfo appointmentLayoutInfo, AppointmentViewInfo appViewInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
			if (cellContainer.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds.Height - appViewInfo.Bounds.Top < AppointmentViewInfoHeight)
				return FitIntoCellResult.NotFitted;
			if (appointmentLayoutInfo.StartCellIndex == appointmentLayoutInfo.EndCellIndex)
				return FitIntoCellResult.Fitted;
			Rectangle containerCellBounds = cellContainer.Cells[appointmentLayoutInfo.EndCellIndex].ContentBounds;
			return appViewInfo.Bounds.Bottom + Painter.BottomPadding < containerCellBounds.Height ? FitIntoCellResult.Fitted : FitIntoCellResult.Truncated;
		}
	}
}
