// Stand-in for DevExpress.XtraScheduler.TimeInterval: a mutable start/end pair with the tests the parts call.
using System;
namespace DevExpress.XtraScheduler {
	public class TimeInterval {
		public static TimeInterval Empty { get { return new TimeInterval(DateTime.MinValue, TimeSpan.Zero); } }
		public TimeInterval(DateTime start, DateTime end) { Start = start; End = end < start ? start : end; }
		public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public TimeSpan Duration { get { return End - Start; } }
		public bool Contains(TimeInterval other) {
			if (other.Duration == TimeSpan.Zero)
				return other.Start >= Start && other.Start < End;
			return other.Start >= Start && other.End <= End;
		}
		public override bool Equals(object obj) { TimeInterval o = obj as TimeInterval; return o != null && o.Start == Start && o.End == End; }
		public override int GetHashCode() { return Start.GetHashCode() ^ End.GetHashCode(); }
		public override string ToString() { return Start.ToString("yyyy-MM-dd HH:mm") + " - " + End.ToString("yyyy-MM-dd HH:mm"); }
	}
}
