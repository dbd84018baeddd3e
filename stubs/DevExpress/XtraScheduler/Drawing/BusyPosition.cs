// Stand-in for a busy vertical range.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class BusyPosition {
		public BusyPosition(int start, int end) { Start = start; End = end; }
		public int Start { get; private set; }
		public int End { get; private set; }
	}
}
