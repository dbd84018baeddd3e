// Stand-in for the dragging animator.
using System;
namespace DevExpress.XtraScheduler.Native {
	public class SchedulerDraggingAnimator {
		public bool IsDragging { get; set; }
		public void StopDragging() { IsDragging = false; }
	}
}
