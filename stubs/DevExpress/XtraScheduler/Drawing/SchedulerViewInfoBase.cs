// Stand-in for a view's view info: cell containers, preliminary layout, painter, appointment settings and selection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Services;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerViewInfoBase : ISupportAppointments {
		public SchedulerViewInfoBase(SchedulerViewBase view) {
			View = view; TimeZoneHelper = new TimeZoneHelper(); CancellationToken = new System.Threading.CancellationTokenSource();
			Painter = new ViewPainterBase(new AppointmentPainter(false)); AppointmentAppearance = new AppearanceObject();
			AppointmentImageProvider = new AppointmentImageProvider();
			if (view != null) { view.ViewInfo = this; UseAsyncMode = view.UseAsyncMode; }
		}
		public SchedulerViewBase View { get; private set; }
		public ViewPainterBase Painter { get; set; }
		public TimeZoneHelper TimeZoneHelper { get; set; }
		public System.Threading.CancellationTokenSource CancellationToken { get; private set; }
		public SchedulerAsyncMode UseAsyncMode { get; set; }
		public SchedulerViewCellContainerCollection CellContainers { get { return PreliminaryLayoutResultBase.CellContainers; } }
		public SchedulerViewPreliminaryLayoutResult PreliminaryLayoutResult { get { return PreliminaryLayoutResultBase; } }
		protected virtual SchedulerViewPreliminaryLayoutResult PreliminaryLayoutResultBase { get { return preliminary ?? (preliminary = new SchedulerViewPreliminaryLayoutResult()); } }
		SchedulerViewPreliminaryLayoutResult preliminary;
		public bool ShowHorizontalAppointmentStatusVertically { get; set; }
		public bool ColorizeUnlabeledAppointments { get; set; }
		public int AppointmentHeight { get; set; }
		public bool AutoHeightCells { get; set; }
		public bool ShowContainerScrollBar { get; set; }
		public int NavigationButtonsLayoutCount { get; private set; }
		public bool IsAutoHeightCells() { return AutoHeightCells; }
		public bool ShouldShowContainerScrollBar() { return ShowContainerScrollBar; }
		public virtual MoreButtonsCalculator CreateMoreButtonsCalculator() { return new MoreButtonsCalculator(this); }
		public void ExecuteNavigationButtonsLayoutCalculator(GraphicsCache cache) { NavigationButtonsLayoutCount++; }
		public void ApplySelection(SchedulerViewCellContainer cellContainer) {
			AppointmentBaseCollection selected = View != null ? View.Control.SelectedAppointments : null;
			if (selected == null) return;
			foreach (AppointmentViewInfo vi in cellContainer.AppointmentViewInfos) vi.Selected = selected.Contains(vi.Appointment);
		}
		public IEnumerable<AppointmentViewInfo> CopyAllAppointmentViewInfos() { return CellContainers.SelectMany(c => c.AppointmentViewInfos).ToList(); }
		/// <summary>
		/// This stub tests only appointment bounds, so a point on an empty cell or a header gives
		/// SchedulerHitInfo.None; the scheduler's own hit test also reports cells and headers.
		/// </summary>
		public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly) {
			AppointmentViewInfo hit = CopyAllAppointmentViewInfos().FirstOrDefault(v => v.Bounds.Contains(pt));
			return hit != null ? new SchedulerHitInfo(hit, SchedulerHitTest.AppointmentContent, SchedulerHitInfo.None, pt) : SchedulerHitInfo.None;
		}
		public object AppointmentImages { get; set; }
		public object DefaultAppointmentImages { get; set; }
		public AppearanceObject AppointmentAppearance { get; private set; }
		public AppointmentImageProvider AppointmentImageProvider { get; private set; }
		public virtual AppointmentDisplayOptions AppointmentDisplayOptions { get { return displayOptions ?? (displayOptions = new AppointmentDisplayOptions()); } }
		AppointmentDisplayOptions displayOptions;
		public object GetStatus(object statusKey) { return statusKey; }
		public Color GetLabelColor(object labelKey) {
			IAppointmentLabel label = View != null && View.Control.DataStorage != null ? View.Control.DataStorage.Appointments.Labels.GetById(labelKey) : null;
			return label != null ? label.Color : Color.Empty;
		}
		public IAppointmentFormatStringService GetFormatStringProvider() { return View != null ? View.Control.GetService<IAppointmentFormatStringService>() : null; }
	}
}
