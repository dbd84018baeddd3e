/*
 * Selects the next appointment in the agenda view. The list of visible views from the base command
 * is ignored, and the agenda's own view info picks the next appointment in its order.
 */
using System.Collections.Generic;
using DevExpress.XtraScheduler.Drawing;
using System.Collections;
using DevExpress.Utils.Commands;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Commands {
	#region AgendaViewSelectNextAppointmentCommand
	public class AgendaViewSelectNextAppointmentCommand : SelectNextAppointmentCommand {
		public AgendaViewSelectNextAppointmentCommand(ISchedulerCommandTarget control)
			: base(control) {
		}
		public override SchedulerCommandId Id { get { return SchedulerCommandId.AgendaViewSelectNextAppointment; } }
		protected internal override IAppointmentView CalculateNewSelectedAppointmentViewInfo(IList<IAppointmentView> visibleAppointmentViews) {
			// The cast throws InvalidCastException if the agenda view's info is not an
			// AgendaViewInfo.
			return ((AgendaViewInfo)SchedulerControl.AgendaView.ViewInfo).SelectNextAppointmentViewInfo();
		}
	}
	#endregion
}
