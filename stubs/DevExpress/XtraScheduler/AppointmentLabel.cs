// Stand-in for DevExpress.XtraScheduler.AppointmentLabel: id, name, colour and colour id.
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
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler {
	public class AppointmentLabel : IAppointmentLabel {
		public AppointmentLabel(object id, string displayName, Color color, SchedulerColorId colorId) { Id = id; DisplayName = displayName; Color = color; ColorId = colorId; }
		public object Id { get; private set; }
		public string DisplayName { get; private set; }
		public Color Color { get; private set; }
		public SchedulerColorId ColorId { get; private set; }
	}
}
