// Stand-in for DevExpress.XtraScheduler.AgendaView.
using System;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler {
	public class AgendaView : SchedulerViewBase {
		public AgendaView(SchedulerControl control) : base(control) { AppointmentDisplayOptions = new AgendaViewAppointmentDisplayOptions(); }
		protected override InnerSchedulerViewBase CreateInnerView() { return new InnerAgendaView(this); }
		public AgendaViewAppointmentDisplayOptions AppointmentDisplayOptions { get; private set; }
	}
}
