// Stand-in for the month view info.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class MonthViewInfo : SchedulerViewInfoBase {
		public MonthViewInfo(MonthView view) : base(view) { }
		public new MonthView View { get { return (MonthView)base.View; } }
		public override AppointmentDisplayOptions AppointmentDisplayOptions { get { return View.AppointmentDisplayOptions; } }
	}
}
