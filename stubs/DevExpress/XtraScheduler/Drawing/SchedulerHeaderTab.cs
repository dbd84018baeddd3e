// Stand-in for a resource tab header: a header that can be the selected tab.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderTab : SchedulerHeader {
		public SchedulerHeaderTab(BaseHeaderAppearance appearance) : base(appearance) { }
		public bool IsSelected { get; set; }
		public override SchedulerHitTest HitTestType { get { return SchedulerHitTest.Tab; } }
		protected override SchedulerHeader CreateCloneInstance() { return new SchedulerHeaderTab(Appearance); }
	}
}
