// Stand-in for DevExpress.XtraScheduler.Native.DayViewTimeScale: a fixed-step scale (step and offset).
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
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Native {
	public class DayViewTimeScale : TimeScale {
		public DayViewTimeScale(TimeSpan scale, TimeSpan offset) { Scale = scale; Offset = offset; }
		public TimeSpan Scale { get; private set; }
		public TimeSpan Offset { get; private set; }
		public override DateTime Floor(DateTime date) {
			long ticks = date.Ticks - Offset.Ticks;
			return new DateTime(ticks - ticks % Scale.Ticks + Offset.Ticks, date.Kind);
		}
		protected override DateTime AddUnit(DateTime date, int count) { return date.AddTicks(Scale.Ticks * count); }
	}
}
