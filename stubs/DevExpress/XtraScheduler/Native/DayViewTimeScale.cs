// Stand-in for DevExpress.XtraScheduler.Native.DayViewTimeScale: a fixed-step scale (step and offset).
using System;
using DevExpress.XtraScheduler;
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
