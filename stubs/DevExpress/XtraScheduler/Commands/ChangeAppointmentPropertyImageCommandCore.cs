// Stand-in for the command that sets one property of the selected appointments.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Commands {
	public abstract class ChangeAppointmentPropertyImageCommandCore<T> : SchedulerMenuItemSimpleCommand {
		protected ChangeAppointmentPropertyImageCommandCore(ISchedulerCommandTarget target, object newValue) : base(target) { NewValue = newValue; }
		public object NewValue { get; private set; }
		protected internal override void ExecuteCore() { foreach (Appointment apt in InnerControl.SelectedAppointments) ApplyValue(apt); }
		protected virtual void ApplyValue(Appointment appointment) { }
	}
}
