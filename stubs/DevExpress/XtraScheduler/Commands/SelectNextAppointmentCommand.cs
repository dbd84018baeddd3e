// Stand-in for the select-next-appointment command: selects the appointment of the view info CalculateNewSelectedAppointmentViewInfo picks.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Commands {
	public class SelectNextAppointmentCommand : SchedulerCommand {
		public SelectNextAppointmentCommand(ISchedulerCommandTarget target) : base(target) { }
		protected internal SchedulerControl SchedulerControl { get { return InnerControl.Owner as SchedulerControl; } }
		protected internal virtual IAppointmentView CalculateNewSelectedAppointmentViewInfo(IList<IAppointmentView> visibleAppointmentViews) { return visibleAppointmentViews.FirstOrDefault(); }
		protected internal override void ExecuteCore() {
			// This stub passes an empty list, so the selection is only cleared; DevExpress picks
			// from the visible appointment views.
			IAppointmentView view = CalculateNewSelectedAppointmentViewInfo(new List<IAppointmentView>());
			InnerControl.SelectedAppointments.Clear();
			if (view != null && view.Appointment != null)
				InnerControl.SelectedAppointments.Add(view.Appointment);
		}
	}
}
