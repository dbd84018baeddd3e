// Stand-in for a "more appointments" button of a cell.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class MoreButton {
		public MoreButton(SchedulerViewCellBase cell, DateTime viewStart) { Cell = cell; ViewStart = viewStart; Bounds = cell.Bounds; }
		public SchedulerViewCellBase Cell { get; private set; }
		public DateTime ViewStart { get; private set; }
		public Rectangle Bounds { get; set; }
	}
}
