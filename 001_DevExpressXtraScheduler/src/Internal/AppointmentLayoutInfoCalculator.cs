/*
 * Turns appointments into layouts over a container's cells: clipped to the container's interval,
 * with first and last cell index, sorted by first cell and then longest first. An appointment
 * starting before maxAppTime was already laid out in an earlier cell and is left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Internal {
	internal class AppointmentLayoutInfoCalculator {
		readonly CellContainerLayoutInfo containerLayoutInfo;
		public AppointmentLayoutInfoCalculator(CellContainerLayoutInfo containerLayoutInfo) {
			this.containerLayoutInfo = containerLayoutInfo;
		}
		public AppointmentLayoutInfoCollection CreateAppointmentLayoutInfoCollection(AppointmentBaseCollection appointments, DateTime maxAppTime) {
			AppointmentLayoutInfoCollection result = new AppointmentLayoutInfoCollection();
			TimeInterval range = containerLayoutInfo.Interval;
			List<AppointmentLayoutInfo> layouts = new List<AppointmentLayoutInfo>();
			foreach (Appointment appointment in appointments) {
				TimeInterval interval = ((IInternalAppointment)appointment).CreateInterval();
				if (containerLayoutInfo.TimeZoneHelper != null)
					interval = containerLayoutInfo.TimeZoneHelper.ToClientTime(interval, true);
				if (maxAppTime > DateTime.MinValue && interval.Start < maxAppTime)
					continue;
				DateTime start = interval.Start > range.Start ? interval.Start : range.Start;
				DateTime end = interval.End < range.End ? interval.End : range.End;
				AppointmentCellIndexes indexes = containerLayoutInfo.GetCellIndexes(new TimeInterval(start, end));
				if (indexes.FirstCellIndex < 0)
					continue;
				AppointmentLayoutInfo layoutInfo = new AppointmentLayoutInfo(appointment, containerLayoutInfo.GetActualResource(appointment));
				layoutInfo.Start = start;
				layoutInfo.End = end;
				layoutInfo.StartCellIndex = indexes.FirstCellIndex;
				layoutInfo.EndCellIndex = indexes.LastCellIndex;
				layouts.Add(layoutInfo);
			}
			result.AddRange(layouts.OrderBy(x => x.StartCellIndex).ThenByDescending(x => x.EndCellIndex - x.StartCellIndex).ThenBy(x => x.Start));
			return result;
		}
	}
}
