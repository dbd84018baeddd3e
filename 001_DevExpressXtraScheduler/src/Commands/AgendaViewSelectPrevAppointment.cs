/*
 * Selects the previous appointment in the agenda view. The list of visible views passed in is
 * ignored, and the agenda view info picks the previous one in its own order.
 */
using System.Collections.Generic;
using DevExpress.XtraScheduler.Drawing;
using System.Collections;
using DevExpress.Utils.Commands;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Commands {
	#region AgendaViewSelectPrevAppointment
	public class AgendaViewSelectPrevAppointment : SelectPrevAppointmentCommand {
		public AgendaViewSelectPrevAppointment(ISchedulerCommandTarget control)
			: base(control) {
		}
		public override SchedulerCommandId Id { get { return SchedulerCommandId.AgendaViewSelectPrevAppointment; } }
		protected internal override IAppointmentView CalculateNewSelectedAppointmentViewInfo(IList<IAppointmentView> visibleAppointmentViews) {
			// The cast throws InvalidCastException when the agenda view info is not an
			// AgendaViewInfo.
			return ((AgendaViewInfo)SchedulerControl.AgendaView.ViewInfo).SelectPrevAppointmentViewInfo();
		}
	}
	#endregion
}
