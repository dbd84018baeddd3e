/*
 * Opens the previous appointment while an edit form is open. The base command checks for the modal
 * form and requests a new one. This subclass only supplies the direction, by selecting the
 * previous appointment.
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
	#region OpenPrevAppointmentCommand
	public class OpenPrevAppointmentCommand : OpenPrevNextAppointmentCommand {
		public OpenPrevAppointmentCommand(ISchedulerCommandTarget control)
			: base(control) {
		}
		public override SchedulerCommandId Id { get { return SchedulerCommandId.OpenPrevAppointment; } }
		protected override void SelectNewAppointment() {
			SchedulerControl.SelectPrevAppointment();
		}
	}
	#endregion
}
