// Stand-in for the agenda view's inner part.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public class InnerAgendaView : InnerSchedulerViewBase {
		public InnerAgendaView(SchedulerViewBase owner) : base(owner) { }
	}
}
