/*
 * Turns the visible appointments into agenda rows, one per day that each appointment touches
 * within the visible interval, in client time. If the control asks for custom grouping or sorting,
 * it first builds layout infos and raises a group event per item. Items are bucketed by integer
 * key, buckets are ordered by ascending key, and each bucket is sorted with the custom comparer
 * before flattening. Otherwise rows keep the input order. All rows are appended to the preliminary
 * result and to its first cell container.
 */
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraScheduler.Drawing.Internal {
	public class AgendaViewAppointmentsCalculator {
		public void CalculateAppointmentViewInfos(AppointmentBaseCollection visibleAppointments, TimeInterval visibleInterval, TimeZoneHelper timeZoneHelper,
			AgendaViewInfo viewInfo, AgendaViewPreliminaryLayoutResult preliminaryResult) {
			ISupportCustomAppointmentLayout supportCustomAppointmentLayout = viewInfo.View.Control as ISupportCustomAppointmentLayout;
			List<AgendaAppointmentViewInfo> infos;
			if (supportCustomAppointmentLayout != null && (supportCustomAppointmentLayout.ShouldRaiseCustomAppointmentGroup() || supportCustomAppointmentLayout.ShouldRaiseCustomAppointmentSort()))
				infos = CreateCustomAppointmentViewInfos(visibleAppointments, visibleInterval, timeZoneHelper, viewInfo);
			else
				infos = CreateAppointmentViewInfos(visibleAppointments, visibleInterval, timeZoneHelper, viewInfo);
			preliminaryResult.AgendaAppointmentViewInfos.AddRange(infos);
			// Every row goes into cell container 0; the agenda uses no other container here.
			preliminaryResult.CellContainers[0].AppointmentViewInfos.AddRange(preliminaryResult.AgendaAppointmentViewInfos);
		}
		List<AgendaAppointmentViewInfo> CreateCustomAppointmentViewInfos(AppointmentBaseCollection visibleAppointments, TimeInterval visibleInterval, TimeZoneHelper timeZoneHelper, AgendaViewInfo viewInfo) {
			Resource resource = viewInfo.PreliminaryLayoutResult.CellContainers[0].Resource;
			ISupportCustomAppointmentLayout supportCustomAppointmentLayout = viewInfo.View.Control;
			IDictionary<object, AppointmentLayoutInfoCollection> computedGroups = new Dictionary<object, AppointmentLayoutInfoCollection>();
			// One args object is reused for all items, with SetValues loading each item before the
			// event is raised.
			CustomAppointmentGroupEventArgs e = new CustomAppointmentGroupEventArgs(null);
			AppointmentLayoutInfoCollection sourceData = CreateAppointmentLayoutInfoCollection(visibleAppointments, visibleInterval, timeZoneHelper, resource);
			IList<AppointmentLayoutInfoCollection> orderedData = new List<AppointmentLayoutInfoCollection>();
			if (supportCustomAppointmentLayout.ShouldRaiseCustomAppointmentGroup()) {
				foreach (IAppointmentLayoutInfo appointmentLayoutInfo in sourceData) {
					e.SetValues(appointmentLayoutInfo);
					supportCustomAppointmentLayout.RaiseCustomAppointmentGroup(e);
					// Items are grouped by the handler's key. For example, keys 2, 0, 2 give group
					// 0 with one item, then group 2 with two items in their original order.
					int key = e.GroupKey;
					if (!computedGroups.ContainsKey(key))
						computedGroups.Add(key, new AppointmentLayoutInfoCollection());
					computedGroups[key].Add(appointmentLayoutInfo);
				}
				computedGroups.OrderBy(x => x.Key).ToList().ForEach(x => { orderedData.Add(x.Value); });
			} else 
				orderedData.Add(sourceData);
			// The sort runs inside each group, so grouping order is never mixed across groups.
			if (supportCustomAppointmentLayout.ShouldRaiseCustomAppointmentSort()) {
				CustomAppointmentComparer comparer = new CustomAppointmentComparer(supportCustomAppointmentLayout);
				foreach (AppointmentLayoutInfoCollection info in orderedData)
					info.Sort(comparer);
			}
			List<AgendaAppointmentViewInfo> result = new List<AgendaAppointmentViewInfo>();
			foreach (AppointmentLayoutInfoCollection info in orderedData) {
				foreach (AppointmentLayoutInfo appointmentLayoutInfo in info) {
					AgendaAppointmentViewInfo aptViewInfo = new AgendaAppointmentViewInfo(appointmentLayoutInfo.Appointment, timeZoneHelper);
					// For split days, Start and End are consecutive midnights, so Interval is one
					// day. For a same-day item, both dates are equal, so Interval has zero length
					// at that midnight.
					aptViewInfo.Date = appointmentLayoutInfo.Start.Date;
					aptViewInfo.Interval = new TimeInterval(appointmentLayoutInfo.Start.Date, appointmentLayoutInfo.End.Date);
					result.Add(aptViewInfo);
				}
			}
			return result;
		}
		AppointmentLayoutInfoCollection CreateAppointmentLayoutInfoCollection(AppointmentBaseCollection appointments, TimeInterval visibleInterval, TimeZoneHelper timeZoneHelper, Resource resource) {
			AppointmentLayoutInfoCollection result = new AppointmentLayoutInfoCollection();
			foreach (Appointment appointment in appointments) {
				TimeInterval clientInterval = timeZoneHelper.ToClientTime(((IInternalAppointment)appointment).CreateInterval(), true);
				// An appointment whose client start and end share a date gives one entry with its
				// real times. One ending exactly at the next midnight, say 22:00 to 00:00, takes
				// the split branch and yields one whole-day entry.
				if (clientInterval.Start.Date == clientInterval.End.Date) {
					AppointmentLayoutInfo layoutInfo = new AppointmentLayoutInfo(appointment, resource);
					layoutInfo.Start = clientInterval.Start;
					layoutInfo.End = clientInterval.End;
					result.Add(layoutInfo);
				} else {
					DateTime start = visibleInterval.Start.Date;
					// Starts at the later of the visible start date and the appointment's start
					// date, and stops before the appointment end and the visible end. For example,
					// Mon 20:00 to Wed 08:00 with Tue–Thu visible gives Tue and Wed, each midnight
					// to midnight.
					for (DateTime currentDate = start > clientInterval.Start.Date ? start : clientInterval.Start.Date, endDate = visibleInterval.End; currentDate < clientInterval.End && currentDate < endDate; currentDate = currentDate.AddDays(1)) {
						AppointmentLayoutInfo layoutInfo = new AppointmentLayoutInfo(appointment, resource);
						layoutInfo.Start = currentDate;
						layoutInfo.End = currentDate.AddDays(1);
						result.Add(layoutInfo);
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Same per-day splitting as the custom path, but it builds view infos directly, in input
		/// order, with no layout infos or events.
		/// </summary>
		List<AgendaAppointmentViewInfo> CreateAppointmentViewInfos(AppointmentBaseCollection visibleAppointments, TimeInterval visibleInterval, TimeZoneHelper timeZoneHelper, AgendaViewInfo viewInfo) {
			List<AgendaAppointmentViewInfo> result = new List<AgendaAppointmentViewInfo>();
			foreach (Appointment appointment in visibleAppointments) {
				TimeInterval clientInterval = timeZoneHelper.ToClientTime(((IInternalAppointment)appointment).CreateInterval(), true);
				if (clientInterval.Start.Date == clientInterval.End.Date) {
					AgendaAppointmentViewInfo aptViewInfo = new AgendaAppointmentViewInfo(appointment, timeZoneHelper);
					aptViewInfo.Date = clientInterval.Start.Date;
					aptViewInfo.Interval = new TimeInterval(clientInterval.Start.Date, clientInterval.End.Date);
					result.Add(aptViewInfo);
				} else {
					DateTime start = visibleInterval.Start.Date;
					for (DateTime currentDate = start > clientInterval.Start.Date ? start : clientInterval.Start.Date, endDate = visibleInterval.End; currentDate < clientInterval.End && currentDate < endDate; currentDate = currentDate.AddDays(1)) {
						AgendaAppointmentViewInfo aptViewInfo = new AgendaAppointmentViewInfo(appointment, timeZoneHelper);
						aptViewInfo.Date = currentDate;
						result.Add(aptViewInfo);
						aptViewInfo.Interval = new TimeInterval(currentDate, currentDate.AddDays(1));
					}
				}
			}
			return result;
		}
	}
}
