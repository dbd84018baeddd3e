/*
 * Lays out month-view appointments at their measured heights. Each appointment is measured, placed
 * at the first free vertical slot across the dates it spans, clipped to its start cell and shifted
 * into that cell's coordinates. Appointments are first split into ordered groups, and optionally
 * sorted, through the control's custom group and sort events. Each group gets a fresh
 * busy-position tracker that starts at the previous group's maximum, so groups stack below one
 * another. An appointment that would not leave room for one standard appointment height is
 * recorded in the container's per-cell maximums and is dropped unless the container shows a scroll
 * bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewAppointmentAutoHeightFinalLayoutCalculator : MonthViewAppointmentFinalLayoutCalculator {
		public MonthViewAppointmentAutoHeightFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache)
			: base(viewInfo, cache) {
		}
		/// <summary>
		/// Always false here, whatever the view's display option says, so auto-height layout does
		/// not stretch appointments.
		/// </summary>
		protected override bool StretchAppointments { get { return false; } }
		#region CalculateFinalLayout
		protected override AppointmentViewInfoCollection CalculateFinalLayoutForCellInfo(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, SchedulerViewCellContainer cellContainer) {
			AppointmentViewInfoCollection result = new AppointmentViewInfoCollection();
			// With no appointments this returns an empty collection and leaves the container's
			// per-cell maximums as they were.
			if (appointmentLayoutInfoCollection.Count == 0)
				return result;
			// A value of -1 marks a cell with nothing recorded yet; entries are filled in later
			// for appointments that do not fit.
			cellContainer.MaxAppointmentPositionByCells = 
				Enumerable.Repeat(-1.0d, cellContainer.Cells.Count).ToArray();
			CellContainerLayoutInfo cellContainerLayoutInfo = new CellContainerLayoutInfo(cellContainer);
			IList<AppointmentLayoutInfoCollection> customAppointmentLayoutInfoCollections = CalculateCustomAppointmentCollection(appointmentLayoutInfoCollection);
			int customContextStart = 0;
			foreach (AppointmentLayoutInfoCollection collection in customAppointmentLayoutInfoCollections) {
				// Boundaries come from every appointment in the cell container, not only the
				// current group, so each group's tracker splits time at the same points.
				DateTimeCollection dateTimeCollection = CreateViewInfosDateTimeCollection(appointmentLayoutInfoCollection, cellContainerLayoutInfo);
				// customContextStart is the previous group's MaxPosition, or 0 for the first
				// group, so this group's positions continue below the earlier groups.
				AppointmentPositionCollection busyTimes = new AppointmentPositionCollection(dateTimeCollection, customContextStart);
				foreach (AppointmentLayoutInfo appointmentLayoutInfo in collection) {
					// A cancelled layout returns an empty collection rather than a partial one;
					// the same check runs once more after all groups.
					if (ViewInfo.CancellationToken.IsCancellationRequested)
						return new AppointmentViewInfoCollection();
					AppointmentViewInfo appViewInfo = CreateAppointmentViewInfo(appointmentLayoutInfo, cellContainerLayoutInfo, busyTimes);
					// A null view info means the appointment did not fit and no scroll bar is
					// shown, so it is left out of the result.
					if (appViewInfo != null) {
						// Bounds are final at this point, so the inner bounds and the content are
						// laid out against the clipped height.
						ContentCalculator.CalculateViewInfoBounds(appViewInfo);
						ContentCalculator.RecalcInnerBounds(appViewInfo);
						ContentCalculator.CalculateFinalContentLayout(GetActualGraphicsCache(), appViewInfo);
						result.Add(appViewInfo);
					}
				}
				customContextStart = busyTimes.MaxPosition;
			}
			if (ViewInfo.CancellationToken.IsCancellationRequested)
				return new AppointmentViewInfoCollection();
			return result;
		}
		/// <summary>
		/// Returns the groups to lay out, in order. With custom grouping on, one shared args object
		/// is refilled for each appointment, and the event sets an integer key. Appointments are
		/// bucketed by key in input order, and the buckets are returned in ascending key order. For
		/// example, keys 2, 0, 2 give the groups [second] and then [first, third]. Without custom
		/// grouping, the whole input is the single group.
		/// </summary>
		IList<AppointmentLayoutInfoCollection> CalculateCustomAppointmentCollection(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection) {
			IList<AppointmentLayoutInfoCollection> result = new List<AppointmentLayoutInfoCollection>();
			ISupportCustomAppointmentLayout control = ViewInfo.View.Control as ISupportCustomAppointmentLayout;
			if (control != null && control.ShouldRaiseCustomAppointmentGroup()) {
				IDictionary<object, AppointmentLayoutInfoCollection> collectionByGroupKey = new Dictionary<object, AppointmentLayoutInfoCollection>();
				CustomAppointmentGroupEventArgs args = new CustomAppointmentGroupEventArgs(null);
				foreach (IAppointmentLayoutInfo layoutInfo in appointmentLayoutInfoCollection) {
					args.SetValues(layoutInfo);
					control.RaiseCustomAppointmentGroup(args);
					int groupKey = args.GroupKey;
					if (!collectionByGroupKey.ContainsKey(groupKey))
						collectionByGroupKey.Add(groupKey, new AppointmentLayoutInfoCollection());
					collectionByGroupKey[groupKey].Add(layoutInfo);
				}
				collectionByGroupKey.OrderBy(x => x.Key).ToList().ForEach(x => { result.Add(x.Value); });
			}
			else
				result.Add(appointmentLayoutInfoCollection);
			// Sorting is separate from grouping: when requested, each group is sorted in place
			// with the control's comparer. This includes the input collection itself when it is
			// the single group.
			if (control != null && control.ShouldRaiseCustomAppointmentSort()) {
				CustomAppointmentComparer comparer = new CustomAppointmentComparer(control);
				foreach ( 
					AppointmentLayoutInfoCollection collection in result) {
					collection.Sort(comparer);
				}
			}
			return result;
		}
		/// <summary>
		/// Collects the start and end of every appointment in ascending order. For example,
		/// 9:00–11:00 and 10:00–12:00 give 9:00, 10:00, 11:00, 12:00. The compress-weekend subclass
		/// adds one more boundary.
		/// </summary>
		protected virtual DateTimeCollection CreateViewInfosDateTimeCollection(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, CellContainerLayoutInfo cellContainerLayoutInfo) {
			int count = appointmentLayoutInfoCollection.Count;
			DateTimeCollection dateTimeCollection = new DateTimeCollection();
			for (int i = 0; i < count; i++) {
				IAppointmentLayoutInfo layoutInfo = appointmentLayoutInfoCollection[i];
				dateTimeCollection.Add(layoutInfo.Start);
				dateTimeCollection.Add(layoutInfo.End);
			}
			dateTimeCollection.Sort(Comparer<DateTime>.Default);
			return dateTimeCollection;
		}
		/// <summary>
		/// Places one appointment and converts it to container coordinates; the top from
		/// CreateViewInfo is relative to the start cell's content. Example, with a standard height
		/// of 20: content Top is 100, Height 80, both paddings 2, top 20 and measured height 70.
		/// The room below the top is 80 - 20 = 60, which is not below 20. The height becomes
		/// min(70, 80 - 2 - 2 - 20) = 56, and the final top is 20 + 100 + 2 = 122.
		/// </summary>
		protected virtual AppointmentViewInfo CreateAppointmentViewInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo, AppointmentPositionCollection busyTimes) {
			SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
			AppointmentViewInfo appViewInfo = CreateViewInfo(appointmentLayoutInfo, cellContainerLayoutInfo, busyTimes);
			Rectangle containerCellBounds = cellContainer.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds;
			// Here there is less room below the top than one standard appointment height. The slot
			// is still marked busy and the cell's hidden position is recorded. The appointment is
			// then dropped unless the container shows a scroll bar, in which case it continues to
			// be laid out below.
			if (containerCellBounds.Height - appViewInfo.Bounds.Top < AppointmentViewInfoHeight) {
				busyTimes.AddPosition(appViewInfo.Interval.Start, appViewInfo.Interval.End, new BusyPosition(appViewInfo.Bounds.Top, appViewInfo.Bounds.Bottom + AppointmentOffset));
				CalculatedMaxAppointmentPositionByCells(cellContainer, appointmentLayoutInfo, appViewInfo.Bounds.Top);
				if (!ViewInfo.ShouldShowContainerScrollBar())
					return null;
			}
			int appointmentHeight = Math.Min(appViewInfo.Bounds.Height, containerCellBounds.Height - Painter.TopPadding - Painter.BottomPadding - appViewInfo.Bounds.Top);
			// The busy range uses the unclipped bottom plus AppointmentOffset, in cell-relative
			// coordinates, and is registered before Bounds is shifted.
			busyTimes.AddPosition(appViewInfo.Interval.Start, appViewInfo.Interval.End, new BusyPosition(appViewInfo.Bounds.Top, appViewInfo.Bounds.Bottom + AppointmentOffset));
			appViewInfo.Bounds = new Rectangle(appViewInfo.Bounds.Left, appViewInfo.Bounds.Top + containerCellBounds.Top + Painter.TopPadding, appViewInfo.Bounds.Width, appointmentHeight);
			return appViewInfo;
		}
		/// <summary>
		/// Measures an appointment and finds its slot. After the preliminary content layout,
		/// content height plus frame height is the height needed. FindFreePosition then returns a
		/// top where that height is free over the appointment's interval. The top is relative to
		/// the cell content. Nothing is registered in busyTimes here; the callers do that.
		/// </summary>
		internal AppointmentViewInfo CreateViewInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo, AppointmentPositionCollection busyTimes) {
			SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
			AppointmentViewInfo appViewInfo = CreateAppointmentViewInfo(appointmentLayoutInfo.Appointment, ViewInfo.TimeZoneHelper);
			appViewInfo.Interval.Start = appointmentLayoutInfo.Start;
			appViewInfo.Interval.End = appointmentLayoutInfo.End;
			appViewInfo.Resource = appointmentLayoutInfo.Resource;
			appViewInfo.ScrollContainer = cellContainer;
			CalculateViewInfoBorders(appointmentLayoutInfo, appViewInfo);
			appViewInfo.Bounds = CalculateViewInfoBounds(appointmentLayoutInfo, cellContainerLayoutInfo);
			CalculateViewInfoProperties(appViewInfo);
			ContentCalculator.CalculatePreliminaryContentLayout(GetActualGraphicsCache(), appViewInfo);
			int height = CalculateViewInfoContentHeight(appViewInfo) + CalculateViewInfoFrameHeight(appViewInfo);
			int top = busyTimes.FindFreePosition(appViewInfo.Interval.Start, appViewInfo.Interval.End, height);
			appViewInfo.Bounds = new Rectangle(appViewInfo.Bounds.Left, top, appViewInfo.Bounds.Width, height);
			return appViewInfo;
		}
		#endregion
		/// <summary>
		/// The preliminary content measurement sees this rectangle, built through GetTopSideRect
		/// with int.MaxValue. CreateViewInfo then keeps only its Left and Width and sets the
		/// measured top and height.
		/// </summary>
		protected override Rectangle CalculateViewInfoBounds(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			Rectangle bounds = base.CalculateViewInfoBounds(appointmentLayoutInfo, cellContainerLayoutInfo);
			return RectUtils.GetTopSideRect(bounds, int.MaxValue);
		}
	}
}
