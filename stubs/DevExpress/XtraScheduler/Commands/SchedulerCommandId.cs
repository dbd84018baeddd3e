// Stand-in for the scheduler command ids the parts name.
using System;
namespace DevExpress.XtraScheduler.Commands {
	public enum SchedulerCommandId { None, AgendaViewSelectNextAppointment, AgendaViewSelectPrevAppointment, OpenNextAppointment, OpenPrevAppointment, SwitchActiveTab }
}
