// Stand-in for DevExpress.XtraScheduler.SchedulerOptionsBehaviorBase: the stored behaviour options.
using System;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraScheduler {
	public class SchedulerOptionsBehaviorBase : BaseOptions {
		bool touchAllowed = true;
		MouseWheelScrollAction mouseWheelScrollAction;
		protected internal bool InnerTouchAllowed { get { return touchAllowed; } set { if (touchAllowed == value) return; touchAllowed = value; OnChanged(new BaseOptionChangedEventArgs("TouchAllowed", !value, value)); } }
		protected internal MouseWheelScrollAction InnerMouseWheelScrollAction { get { return mouseWheelScrollAction; } set { if (mouseWheelScrollAction == value) return; MouseWheelScrollAction old = mouseWheelScrollAction; mouseWheelScrollAction = value; OnChanged(new BaseOptionChangedEventArgs("MouseWheelScrollAction", old, value)); } }
		protected internal override void ResetCore() { InnerTouchAllowed = true; InnerMouseWheelScrollAction = MouseWheelScrollAction.Default; }
	}
}
