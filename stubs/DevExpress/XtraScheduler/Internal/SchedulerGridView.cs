// Stand-in for the agenda's grid view: the width of its vertical scroll bar.
using System;
namespace DevExpress.XtraScheduler.Internal {
	public class SchedulerGridView {
		public int ActualVScrollBarWidth { get; set; }
	}
}
