// Stand-in for the agenda view info: its rows in order and stepping the selected row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Drawing {
	public class AgendaViewInfo : SchedulerViewInfoBase {
		readonly AgendaViewPreliminaryLayoutResult preliminary = new AgendaViewPreliminaryLayoutResult();
		public AgendaViewInfo(AgendaView view) : base(view) { GridControl = new DevExpress.XtraScheduler.Internal.SchedulerGridControl(); }
		public new AgendaView View { get { return (AgendaView)base.View; } }
		public new AgendaViewPreliminaryLayoutResult PreliminaryLayoutResult { get { return preliminary; } }
		protected override SchedulerViewPreliminaryLayoutResult PreliminaryLayoutResultBase { get { return preliminary; } }
		public override AppointmentDisplayOptions AppointmentDisplayOptions { get { return View.AppointmentDisplayOptions; } }
		public DevExpress.XtraScheduler.Internal.SchedulerGridControl GridControl { get; private set; }
		int SelectedIndex() {
			List<AgendaAppointmentViewInfo> rows = preliminary.AgendaAppointmentViewInfos;
			AppointmentBaseCollection selected = View.Control.SelectedAppointments;
			return rows.FindIndex(r => selected.Contains(r.Appointment));
		}
		public IAppointmentView SelectNextAppointmentViewInfo() {
			List<AgendaAppointmentViewInfo> rows = preliminary.AgendaAppointmentViewInfos;
			if (rows.Count == 0) return null;
			return rows[Math.Min(rows.Count - 1, SelectedIndex() + 1)];
		}
		public IAppointmentView SelectPrevAppointmentViewInfo() {
			List<AgendaAppointmentViewInfo> rows = preliminary.AgendaAppointmentViewInfos;
			if (rows.Count == 0) return null;
			int index = SelectedIndex();
			return rows[index < 0 ? rows.Count - 1 : Math.Max(0, index - 1)];
		}
	}
}
