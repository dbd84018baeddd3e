// Stand-in for DevExpress.XtraScheduler.TimeScale: a scale that steps by a fixed unit and skips dates its IsDateVisible rejects.
using System;
namespace DevExpress.XtraScheduler {
	public abstract class TimeScale {
		protected internal virtual string DefaultDisplayName { get { return GetType().Name; } }
		protected internal virtual string DefaultMenuCaption { get { return DefaultDisplayName; } }
		public string DisplayName { get { return DefaultDisplayName; } }
		public virtual bool IsDateVisible(DateTime date) { return true; }
		public abstract DateTime Floor(DateTime date);
		protected abstract DateTime AddUnit(DateTime date, int count);
		public virtual DateTime GetNextDate(DateTime date) {
			DateTime result = AddUnit(Floor(date), 1);
			for (int i = 0; i < 10000 && !IsDateVisible(result); i++)
				result = AddUnit(result, 1);
			return result;
		}
		public virtual DateTime GetPrevDate(DateTime date) {
			DateTime floor = Floor(date);
			DateTime result = floor == date ? AddUnit(floor, -1) : floor;
			for (int i = 0; i < 10000 && !IsDateVisible(result); i++)
				result = AddUnit(result, -1);
			return result;
		}
	}
}
