// Stand-in for DevExpress.XtraScheduler.MouseWheelScrollAction.
using System;
namespace DevExpress.XtraScheduler {
	public enum MouseWheelScrollAction { Default }
}
