// Stand-in for the control's mouse handler: records the drag state it is switched to.
using System;
using System.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Native {
	public class SchedulerMouseHandler {
		public bool IsInternalDrag { get; private set; }
		public Appointment DraggedAppointment { get; private set; }
		public Point DragStart { get; private set; }
		public Point LastDragPoint { get; private set; }
		public void SwitchToInternalDragState(Point location, Appointment appointment, SchedulerHitInfo hitInfo, SchedulerHitInfo startHitInfo) { IsInternalDrag = true; DraggedAppointment = appointment; DragStart = location; LastDragPoint = location; }
		public void OnDragOver(System.Windows.Forms.DragEventArgs e) { LastDragPoint = new Point(e.X, e.Y); }
		public void SwitchToDefaultState() { IsInternalDrag = false; DraggedAppointment = null; }
	}
}
