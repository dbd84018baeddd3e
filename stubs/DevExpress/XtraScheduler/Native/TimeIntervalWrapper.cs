// Stand-in for an interval used as a dictionary key.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public class TimeIntervalWrapper {
		public TimeIntervalWrapper(TimeInterval interval) { Interval = interval; }
		public TimeInterval Interval { get; private set; }
		public override bool Equals(object obj) { TimeIntervalWrapper o = obj as TimeIntervalWrapper; return o != null && Equals(o.Interval, Interval); }
		public override int GetHashCode() { return Interval.GetHashCode(); }
	}
}
