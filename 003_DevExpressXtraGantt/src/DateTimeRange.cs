/*
 * Represents a span between two DateTime values with containment, equality and duration checks;
 * nothing enforces that the start comes before the end, so callers check IsValid.
 */
using System;
namespace DevExpress.XtraGantt {
	class DateTimeRange : IEquatable<DateTimeRange> {
		DateTime endCore;
		DateTime startCore;
		protected DateTimeRange() {
		}
		public DateTimeRange(DateTime start, DateTime end) {
			startCore = start;
			endCore = end;
		}
		/// <summary>
		/// Two zero-length ranges match only when they share a start; otherwise a range starting at
		/// or after this End is outside, so a zero-length range at End is rejected even though
		/// Contains(DateTime) accepts End.
		/// </summary>
		public bool Contains(DateTimeRange x) {
			if(startCore == endCore && x.startCore == x.endCore)
				return startCore == x.startCore;
			if(x.startCore >= endCore)
				return false;
			return x.startCore >= startCore && x.endCore <= endCore;
		}
		public bool Contains(DateTime time) {
			return Start <= time && End >= time;
		}
		public bool Equals(DateTimeRange other) {
			if(other == null)
				return false;
			if(other == this)
				return true;
			return other.Start == Start && other.End == End;
		}
		public bool IsValid { get { return startCore <= endCore; } }
		public TimeSpan Duration { get { return End - Start; } }
		public DateTime End { get { return endCore; } }
		public DateTime Start { get { return startCore; } }
	}
}
