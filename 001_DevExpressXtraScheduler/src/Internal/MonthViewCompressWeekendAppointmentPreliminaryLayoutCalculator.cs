/*
 * Gathers month-view appointments for a compressed weekend by splitting a cell container into
 * separate cell ranges. Each range is laid out on its own, and the results are merged. The ranges
 * are the cells up to the first Saturday, the next cell on its own, and any cells after that.
 * Positions are therefore computed independently per range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewCompressWeekendAppointmentPreliminaryLayoutCalculator : MonthViewAppointmentPreliminaryLayoutCalculator {
		public MonthViewCompressWeekendAppointmentPreliminaryLayoutCalculator(SchedulerViewInfoBase viewInfo)
			: base(viewInfo) {
		}
		protected override AppointmentLayoutInfoCollection CalculateAppointmentLayoutInfoCollection(SchedulerViewCellContainer cellContainer) {
			AppointmentLayoutInfoCollection appLayoutInfoCollection = new AppointmentLayoutInfoCollection();
			IList<CellContainerLayoutInfo> containerInfos = CreateCellContainerLayoutInfos(cellContainer);
			foreach (CellContainerLayoutInfo containerInfo in containerInfos) {
				if (ViewInfo.CancellationToken.IsCancellationRequested)
					return new AppointmentLayoutInfoCollection();
				AppointmentLayoutInfoCollection collection = CalculateAppointmentLayoutInfoCollection(containerInfo);
				appLayoutInfoCollection.AddRange(collection);
				// The merged MaxPosition is the largest MaxPosition of the ranges, taken
				// explicitly.
				appLayoutInfoCollection.MaxPosition = Math.Max(appLayoutInfoCollection.MaxPosition, collection.MaxPosition);
			}
			return appLayoutInfoCollection;
		}
		/// <summary>
		/// An empty or negative range returns nothing. For each cell in the range, appointments are
		/// fetched for that cell's interval and the range's resource category, or its resource when
		/// there is no category. The layout-info calculator also receives the end of the previous
		/// cell's interval, or DateTime.MinValue for the first cell. The combined list then goes
		/// through CalculateAppointmentLayout, which the auto-height subclass returns unchanged.
		/// </summary>
		AppointmentLayoutInfoCollection CalculateAppointmentLayoutInfoCollection(CellContainerLayoutInfo containerLayoutInfo) {
			AppointmentLayoutInfoCollection appLayoutInfoCollection = new AppointmentLayoutInfoCollection();
			if (containerLayoutInfo.FirstCellIndex < 0 || containerLayoutInfo.LastCellIndex < containerLayoutInfo.FirstCellIndex)
				return appLayoutInfoCollection;
			AppointmentLayoutInfoCalculator layoutInfoCalculator = CreateAppointmentLayoutInfoCalculator(containerLayoutInfo);
			DateTime maxAppTime = DateTime.MinValue;
			for (int i = containerLayoutInfo.FirstCellIndex; i <= containerLayoutInfo.LastCellIndex; i++) {
				IntervalObject interval;
				if (containerLayoutInfo.ResourceCategory != null)
					interval = new IntervalCategory(containerLayoutInfo.GetCellIntervalByIndex(i), containerLayoutInfo.ResourceCategory);
				else
					interval = new IntervalResource(containerLayoutInfo.GetCellIntervalByIndex(i), containerLayoutInfo.Resource);
				AppointmentLayoutInfoCollection collection = layoutInfoCalculator.CreateAppointmentLayoutInfoCollection(GetAppointments(interval, ViewInfo.CancellationToken.Token), maxAppTime);
				appLayoutInfoCollection.AddRange(collection);
				maxAppTime = interval.Interval.End;
			}
			if (ViewInfo.CancellationToken.IsCancellationRequested)
				return new AppointmentLayoutInfoCollection();
			return CalculateAppointmentLayout(appLayoutInfoCollection, containerLayoutInfo);
		}
		/// <summary>
		/// If no cell starts on a Saturday, the index stays 0, giving the ranges 0–0, 1–1 and 2 to
		/// the end. For seven cells starting on a Saturday, the ranges are 0–0, 1–1 and 2–6. For
		/// seven cells starting on a Monday, they are 0–5 and 6–6, with no third range because the
		/// Sunday cell is last.
		/// </summary>
		IList<CellContainerLayoutInfo> CreateCellContainerLayoutInfos(SchedulerViewCellContainer cellContainer) {
			IList<CellContainerLayoutInfo> result = new List<CellContainerLayoutInfo>();
			int saturdatyIndex = 0;
			int count = cellContainer.Cells.Count;
			for (int i = 0; i < count; i++) {
				SchedulerViewCellBase cell = cellContainer.Cells[i];
				DayOfWeek cellDayOfWeek = cell.Interval.Start.DayOfWeek;
				if (cellDayOfWeek == DayOfWeek.Saturday) {
					saturdatyIndex = i;
					break;
				}
			}
			int sundayIndex = saturdatyIndex + 1;
			result.Add(CreateCellContainerLayoutInfo(cellContainer, 0, saturdatyIndex));
			result.Add(CreateCellContainerLayoutInfo(cellContainer, sundayIndex, sundayIndex));
			if (sundayIndex < count - 1)
				result.Add(CreateCellContainerLayoutInfo(cellContainer, sundayIndex + 1, count - 1));
			return result;
		}
		/// <summary>
		/// Sets an inclusive cell range on a layout info created by the single-argument overload.
		/// </summary>
		CellContainerLayoutInfo CreateCellContainerLayoutInfo(SchedulerViewCellContainer cellContainer, int firstIndex, int lastIndex) {
			CellContainerLayoutInfo result = CreateCellContainerLayoutInfo(cellContainer);
			result.FirstCellIndex = firstIndex;
			result.LastCellIndex = lastIndex;
			return result;
		}
	}
}
