// Stand-in for the agenda's grid control: its main view.
using System;
namespace DevExpress.XtraScheduler.Internal {
	public class SchedulerGridControl {
		public SchedulerGridView MainView { get; } = new SchedulerGridView();
	}
}
