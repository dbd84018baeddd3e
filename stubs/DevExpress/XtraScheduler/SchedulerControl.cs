// Stand-in for DevExpress.XtraScheduler.SchedulerControl: the host the part runs in (views, work days, selection, services, update batches), without a window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler {
	public class SchedulerControl : ISchedulerCommandTarget, ISupportCustomAppointmentLayout {
		int updateCount;
		public SchedulerControl() {
			InnerControl = new InnerSchedulerControl(this);
			WorkDays = new WorkDaysCollection { WeekDays.WorkDays };
			TimelineView = new TimelineView(this);
			AgendaView = new AgendaView(this);
			MonthView = new MonthView(this);
			ResourceCategoryController = new ResourceCategoryController();
			LookAndFeel = new UserLookAndFeel(this);
			MouseHandler = new SchedulerMouseHandler();
			DraggingAnimator = new SchedulerDraggingAnimator();
			AppointmentChangeHelper = new AppointmentChangeHelper();
			// Starts on the agenda view in this stub, while the real control starts on its day
			// view.
			ActiveView = AgendaView;
		}
		public InnerSchedulerControl InnerControl { get; private set; }
		public WorkDaysCollection WorkDays { get; private set; }
		public TimelineView TimelineView { get; private set; }
		public AgendaView AgendaView { get; private set; }
		public MonthView MonthView { get; private set; }
		public SchedulerViewBase ActiveView { get { return activeView; } set { activeView = value; InnerControl.ActiveView = value?.InnerView; } }
		SchedulerViewBase activeView;
		public ISchedulerDataStorage DataStorage { get; set; }
		public SchedulerViewSelection Selection { get { return InnerControl.Selection; } }
		public AppointmentBaseCollection SelectedAppointments { get { return InnerControl.SelectedAppointments; } }
		public ResourceCategoryController ResourceCategoryController { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public bool ResourceSharing { get; set; }
		public bool IsDesignMode { get; set; }
		public bool ShowAnotherEditAppointmentForm { get; set; }
		public event EventHandler Changed;
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() { if (updateCount > 0 && --updateCount == 0 && Changed != null) Changed(this, EventArgs.Empty); }
		public T GetService<T>() { return InnerControl.GetService<T>(); }
		public void AddService<T>(T service) { InnerControl.AddService(service); }
		public void SelectNextAppointment() { SelectNeighbour(1); }
		public void SelectPrevAppointment() { SelectNeighbour(-1); }
		void SelectNeighbour(int step) {
			if (DataStorage == null) return;
			List<Appointment> all = DataStorage.Appointments.Items.OrderBy(a => a.Start).ThenBy(a => a.End).ToList();
			if (all.Count == 0) return;
			int index = SelectedAppointments.Count > 0 ? all.IndexOf(SelectedAppointments[0]) : -1;
			int next = index < 0 ? (step > 0 ? 0 : all.Count - 1) : index + step;
			SelectedAppointments.Clear();
			if (next >= 0 && next < all.Count)
				SelectedAppointments.Add(all[next]);
		}
		public SchedulerMouseHandler MouseHandler { get; private set; }
		public SchedulerDraggingAnimator DraggingAnimator { get; private set; }
		public AppointmentChangeHelper AppointmentChangeHelper { get; private set; }
		public bool DragDropBehaviorAttached { get; private set; }
		public void AttachDragDropBehavior() { DragDropBehaviorAttached = true; }
		public void DetachDragDropBehavior() { DragDropBehaviorAttached = false; }
		public Point ScreenLocation { get; set; }
		/// <summary>
		/// Only adds the ScreenLocation that callers set, while the real control, a window, maps
		/// the point through its own position on the screen.
		/// </summary>
		public Point PointToScreen(Point p) { return new Point(p.X + ScreenLocation.X, p.Y + ScreenLocation.Y); }
		readonly List<AppointmentContentLayoutCalculator> subscribedCalculators = new List<AppointmentContentLayoutCalculator>();
		public void SubscribeAppointmentContentLayoutCalculatorEvents(AppointmentContentLayoutCalculator calculator) { subscribedCalculators.Add(calculator); }
		public void UnsubscribeAppointmentContentLayoutCalculatorEvents(AppointmentContentLayoutCalculator calculator) { subscribedCalculators.Remove(calculator); }
		public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
		public void RaiseInitAppointmentDisplayText(AppointmentDisplayTextEventArgs e) { if (InitAppointmentDisplayText != null) InitAppointmentDisplayText(this, e); }
		public event EventHandler<CustomAppointmentGroupEventArgs> CustomAppointmentGroup;
		public event EventHandler<CustomAppointmentSortEventArgs> CustomAppointmentSort;
		public event EventHandler<CustomAppointmentLayoutEventArgs> CustomAppointmentLayout;
		public bool ShouldRaiseCustomAppointmentGroup() { return CustomAppointmentGroup != null; }
		public bool ShouldRaiseCustomAppointmentSort() { return CustomAppointmentSort != null; }
		public bool ShouldRaiseCustomAppointmentLayout() { return CustomAppointmentLayout != null; }
		public void RaiseCustomAppointmentGroup(CustomAppointmentGroupEventArgs e) { if (CustomAppointmentGroup != null) CustomAppointmentGroup(this, e); }
		public void RaiseCustomAppointmentSort(CustomAppointmentSortEventArgs e) { if (CustomAppointmentSort != null) CustomAppointmentSort(this, e); }
		public void RaiseCustomAppointmentLayout(CustomAppointmentLayoutEventArgs e) { if (CustomAppointmentLayout != null) CustomAppointmentLayout(this, e); }
	}
}
