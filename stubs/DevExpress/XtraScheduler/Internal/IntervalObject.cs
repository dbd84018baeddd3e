// Stand-in for an interval that appointments are fetched for.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Internal {
	public abstract class IntervalObject {
		protected IntervalObject(TimeInterval interval) { Interval = interval; }
		public TimeInterval Interval { get; private set; }
		public abstract bool Accepts(Appointment appointment);
	}
}
