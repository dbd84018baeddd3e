// Stand-in for an appointment's layout in a container: shown interval, cell indexes, position and span.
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
	public class AppointmentLayoutInfo : IAppointmentLayoutInfo {
		public AppointmentLayoutInfo(Appointment appointment, Resource resource) { Appointment = appointment; Resource = resource; Start = appointment.Start; End = appointment.End; Span = 1; }
		public Appointment Appointment { get; private set; }
		public Resource Resource { get; private set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public int StartCellIndex { get; set; }
		public int EndCellIndex { get; set; }
		public int Position { get; set; }
		public double Span { get; set; }
		public AppointmentLayoutInfo Clone() { return (AppointmentLayoutInfo)MemberwiseClone(); }
	}
}
