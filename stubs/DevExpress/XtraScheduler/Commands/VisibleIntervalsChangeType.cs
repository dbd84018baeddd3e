// Stand-in for how a selection command changes the visible intervals.
using System;
namespace DevExpress.XtraScheduler.Commands {
	public enum VisibleIntervalsChangeType { None, Shift }
}
