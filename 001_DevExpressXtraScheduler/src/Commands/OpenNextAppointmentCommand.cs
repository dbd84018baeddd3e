/*
 * Opens the next appointment while an edit form is open. The base command requires the modal form
 * and requests a new form. This subclass only chooses the direction, by asking the scheduler to
 * select the next appointment.
 */
using Font = DevExpress.Utils.AppearanceObject;

using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Commands;
using DevExpress.Utils.Commands;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Commands {
	#region OpenNextAppointmentCommand
	public class OpenNextAppointmentCommand : OpenPrevNextAppointmentCommand {
		public OpenNextAppointmentCommand(ISchedulerCommandTarget control)
			: base(control) {
		}
		public override SchedulerCommandId Id { get { return SchedulerCommandId.OpenNextAppointment; } }
		protected override void SelectNewAppointment() {
			SchedulerControl.SelectNextAppointment();
		}
	}
	#endregion
}
