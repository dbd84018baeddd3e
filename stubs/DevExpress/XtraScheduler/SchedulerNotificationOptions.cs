// Stand-in for DevExpress.XtraScheduler.SchedulerNotificationOptions: options that notify their owner.
using System;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraScheduler {
	public class SchedulerNotificationOptions : BaseOptions {
		public new event BaseOptionChangedEventHandler Changed;
		protected override void OnChanged(BaseOptionChangedEventArgs e) {
			base.OnChanged(e);
			if (!IsLockUpdate && Changed != null) Changed(this, e);
		}
	}
}
