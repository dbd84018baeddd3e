// Stand-in for the select-previous-appointment command.
using System;
namespace DevExpress.XtraScheduler.Commands {
	public class SelectPrevAppointmentCommand : SelectNextAppointmentCommand {
		public SelectPrevAppointmentCommand(ISchedulerCommandTarget target) : base(target) { }
	}
}
