// Stand-in for the busy vertical ranges between boundary times: finds the first free top for an interval.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentPositionCollection {
		readonly List<Tuple<DateTime, DateTime, BusyPosition>> busy = new List<Tuple<DateTime, DateTime, BusyPosition>>();
		public AppointmentPositionCollection(DateTimeCollection boundaryTimes, int startPosition) { BoundaryTimes = boundaryTimes; StartPosition = startPosition; MaxPosition = startPosition; }
		public DateTimeCollection BoundaryTimes { get; private set; }
		public int StartPosition { get; private set; }
		public int MaxPosition { get; private set; }
		public void AddPosition(DateTime start, DateTime end, BusyPosition position) { busy.Add(Tuple.Create(start, end, position)); MaxPosition = Math.Max(MaxPosition, position.End); }
		public int FindFreePosition(DateTime start, DateTime end, int height) {
			int top = StartPosition;
			List<BusyPosition> overlapping = busy.Where(b => b.Item1 < end && start < b.Item2).Select(b => b.Item3).OrderBy(b => b.Start).ToList();
			foreach (BusyPosition p in overlapping)
				if (top + height > p.Start && top < p.End) top = p.End;
			return top;
		}
	}
}
