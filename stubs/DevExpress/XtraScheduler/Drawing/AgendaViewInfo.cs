// Stand-in for the agenda view info: its rows in order and stepping the selected row.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Internal;
namespace DevExpress.XtraScheduler.Drawing {
	public class AgendaViewInfo : SchedulerViewInfoBase {
		readonly AgendaViewPreliminaryLayoutResult preliminary = new AgendaViewPreliminaryLayoutResult();
		public AgendaViewInfo(AgendaView view) : base(view) { GridControl = new DevExpress.XtraScheduler.Internal.SchedulerGridControl(); }
		public new AgendaView View { get { return (AgendaView)base.View; } }
		public new AgendaViewPreliminaryLayoutResult PreliminaryLayoutResult { get { return preliminary; } }
		protected override SchedulerViewPreliminaryLayoutResult PreliminaryLayoutResultBase { get { return preliminary; } }
		public override AppointmentDisplayOptions AppointmentDisplayOptions { get { return View.AppointmentDisplayOptions; } }
		public DevExpress.XtraScheduler.Internal.SchedulerGridControl GridControl { get; private set; }
		AgendaAppointmentViewInfo selectedRow;
		public AgendaAppointmentViewInfo SelectedRow { get { return selectedRow; } }
		int SelectedIndex() {
			List<AgendaAppointmentViewInfo> rows = preliminary.AgendaAppointmentViewInfos;
			AppointmentBaseCollection selected = View.Control.SelectedAppointments;
			int index = selectedRow != null ? rows.IndexOf(selectedRow) : -1;
			if (index >= 0 && selected.Contains(rows[index].Appointment))
				return index;
			return rows.FindIndex(r => selected.Contains(r.Appointment));
		}
		public IAppointmentView SelectNextAppointmentViewInfo() {
			List<AgendaAppointmentViewInfo> rows = preliminary.AgendaAppointmentViewInfos;
			if (rows.Count == 0) return null;
			selectedRow = rows[Math.Min(rows.Count - 1, SelectedIndex() + 1)];
			return selectedRow;
		}
		public IAppointmentView SelectPrevAppointmentViewInfo() {
			List<AgendaAppointmentViewInfo> rows = preliminary.AgendaAppointmentViewInfos;
			if (rows.Count == 0) return null;
			int index = SelectedIndex();
			selectedRow = rows[index < 0 ? rows.Count - 1 : Math.Max(0, index - 1)];
			return selectedRow;
		}
	}
}
