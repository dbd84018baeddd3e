// Stand-in for the select-next-appointment command: selects the appointment of the view info CalculateNewSelectedAppointmentViewInfo picks.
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
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Commands {
	public class SelectNextAppointmentCommand : SchedulerCommand {
		public SelectNextAppointmentCommand(ISchedulerCommandTarget target) : base(target) { }
		protected internal SchedulerControl SchedulerControl { get { return InnerControl.Owner as SchedulerControl; } }
		protected internal virtual IAppointmentView CalculateNewSelectedAppointmentViewInfo(IList<IAppointmentView> visibleAppointmentViews) { return visibleAppointmentViews.FirstOrDefault(); }
		protected internal override void ExecuteCore() {
			IAppointmentView view = CalculateNewSelectedAppointmentViewInfo(new List<IAppointmentView>());
			InnerControl.SelectedAppointments.Clear();
			if (view != null && view.Appointment != null)
				InnerControl.SelectedAppointments.Add(view.Appointment);
		}
	}
}
