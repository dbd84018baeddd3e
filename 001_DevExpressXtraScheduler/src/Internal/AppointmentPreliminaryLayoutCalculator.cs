/*
 * The preliminary pass that AppointmentFinalLayoutCalculator completes. For each cell container of
 * the view it fetches the appointments of the container's interval and resource (or resource
 * category), turns them into layouts clipped to the container's cells, and gives each layout the
 * first row that is free over all its cells. The results go to the view info's preliminary layout
 * result, one collection per container. It works on CellContainerLayoutInfo, this part's own
 * internal type, so it lives here beside the final calculator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Internal {
	internal class AppointmentPreliminaryLayoutCalculator {
		readonly SchedulerViewInfoBase viewInfo;
		public AppointmentPreliminaryLayoutCalculator(SchedulerViewInfoBase viewInfo) {
			Guard.ArgumentNotNull(viewInfo, "viewInfo");
			this.viewInfo = viewInfo;
		}
		protected SchedulerViewInfoBase ViewInfo { get { return viewInfo; } }
		protected virtual bool StretchAppointments { get { return false; } }
		public void CalculateLayout() {
			List<AppointmentLayoutInfoCollection> result = ViewInfo.PreliminaryLayoutResult.AppointmentLayoutInfoCollections;
			result.Clear();
			foreach (SchedulerViewCellContainer cellContainer in ViewInfo.CellContainers) {
				AppointmentLayoutInfoCollection collection = CalculateAppointmentLayoutInfoCollection(cellContainer);
				collection.Resource = cellContainer.Resource;
				collection.ResourceCategory = cellContainer.ResourceCategory;
				collection.Interval = cellContainer.Interval;
				result.Add(collection);
			}
		}
		protected virtual AppointmentLayoutInfoCollection CalculateAppointmentLayoutInfoCollection(SchedulerViewCellContainer cellContainer) {
			CellContainerLayoutInfo containerLayoutInfo = CreateCellContainerLayoutInfo(cellContainer);
			IntervalObject interval;
			if (containerLayoutInfo.ResourceCategory != null)
				interval = new IntervalCategory(containerLayoutInfo.Interval, containerLayoutInfo.ResourceCategory);
			else
				interval = new IntervalResource(containerLayoutInfo.Interval, containerLayoutInfo.Resource);
			AppointmentLayoutInfoCalculator layoutInfoCalculator = CreateAppointmentLayoutInfoCalculator(containerLayoutInfo);
			AppointmentLayoutInfoCollection collection = layoutInfoCalculator.CreateAppointmentLayoutInfoCollection(GetAppointments(interval, ViewInfo.CancellationToken.Token), DateTime.MinValue);
			return CalculateAppointmentLayout(collection, containerLayoutInfo);
		}
		protected CellContainerLayoutInfo CreateCellContainerLayoutInfo(SchedulerViewCellContainer cellContainer) {
			CellContainerLayoutInfo result = new CellContainerLayoutInfo(cellContainer);
			result.TimeZoneHelper = ViewInfo.TimeZoneHelper;
			result.Token = ViewInfo.CancellationToken.Token;
			return result;
		}
		protected AppointmentLayoutInfoCalculator CreateAppointmentLayoutInfoCalculator(CellContainerLayoutInfo containerLayoutInfo) {
			return new AppointmentLayoutInfoCalculator(containerLayoutInfo);
		}
		protected AppointmentBaseCollection GetAppointments(IntervalObject interval, CancellationToken token) {
			AppointmentBaseCollection result = new AppointmentBaseCollection();
			ISchedulerDataStorage storage = ViewInfo.View.Control.DataStorage;
			if (storage == null)
				return result;
			foreach (Appointment appointment in storage.Appointments.Items) {
				if (token.IsCancellationRequested)
					break;
				bool intersects = appointment.Start < interval.Interval.End && (appointment.End > interval.Interval.Start || (appointment.End == appointment.Start && appointment.Start == interval.Interval.Start));
				if (intersects && interval.Accepts(appointment))
					result.Add(appointment);
			}
			return result;
		}
		// Each layout takes the lowest row not used by a layout sharing one of its cells.
		protected virtual AppointmentLayoutInfoCollection CalculateAppointmentLayout(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, CellContainerLayoutInfo cellContainerLayoutInfo) {
			List<List<AppointmentLayoutInfo>> rows = new List<List<AppointmentLayoutInfo>>();
			foreach (AppointmentLayoutInfo layoutInfo in appointmentLayoutInfoCollection) {
				int position = 0;
				while (position < rows.Count && rows[position].Any(x => x.StartCellIndex <= layoutInfo.EndCellIndex && layoutInfo.StartCellIndex <= x.EndCellIndex))
					position++;
				if (position == rows.Count)
					rows.Add(new List<AppointmentLayoutInfo>());
				rows[position].Add(layoutInfo);
				layoutInfo.Position = position;
			}
			appointmentLayoutInfoCollection.MaxPosition = Math.Max(appointmentLayoutInfoCollection.MaxPosition, rows.Count);
			return appointmentLayoutInfoCollection;
		}
	}
}
