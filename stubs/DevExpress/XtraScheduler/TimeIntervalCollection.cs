// Stand-in for DevExpress.XtraScheduler.TimeIntervalCollection: a list of intervals.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.XtraScheduler {
	public class TimeIntervalCollection : List<TimeInterval> {
		public bool Contains(TimeInterval interval) { return this.Any(x => x.Contains(interval)); }
		public void Shift(TimeSpan offset) { foreach (TimeInterval i in this) { i.Start += offset; i.End += offset; } }
	}
}
