// Stand-in for the agenda view's preliminary layout: its agenda rows.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class AgendaViewPreliminaryLayoutResult : SchedulerViewPreliminaryLayoutResult {
		public List<AgendaAppointmentViewInfo> AgendaAppointmentViewInfos { get; } = new List<AgendaAppointmentViewInfo>();
	}
}
