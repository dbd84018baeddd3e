// Stand-in for the set-selection command: sets interval and resource and moves the visible dates when ShouldChangeDate says so.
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
	public class SetSelectionCommand : SchedulerCommand {
		public SetSelectionCommand(ISchedulerCommandTarget target, TimeInterval interval, Resource resource) : base(target) { Interval = interval; Resource = resource; }
		public TimeInterval Interval { get; private set; }
		public Resource Resource { get; private set; }
		public bool DateChanged { get; private set; }
		protected internal virtual bool ShouldChangeDate(TimeInterval interval) { return true; }
		protected internal override void ExecuteCore() {
			InnerControl.Selection.Interval = Interval;
			InnerControl.Selection.Resource = Resource;
			DateChanged = ShouldChangeDate(Interval);
			if (DateChanged && InnerControl.ActiveView != null) {
				TimeIntervalCollection visible = InnerControl.ActiveView.InnerVisibleIntervals;
				if (visible.Count > 0)
					visible.Shift(Interval.Start.Date - visible[0].Start.Date);
			}
		}
	}
}
