/*
 * Simulates a user dragging an appointment in the scheduler without a real mouse. StartDrag
 * attaches drag behavior, finds the appointment's view info in the active view and puts the mouse
 * handler into its internal drag state at the center of that appointment. DoDrag sends drag-over
 * events at points measured from that start. CommitDrag then finishes the move. Call them in that
 * order, because DoDrag relies on the StartLocation that StartDrag stores.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils.Extensions;

namespace DevExpress.XtraScheduler.Services.Internal.Implementation {
	class SchedulerDragDropTestService : IDragDropTestService {
		public SchedulerDragDropTestService(SchedulerControl scheduler) {
			Scheduler = scheduler;
		}
		SchedulerControl Scheduler { get; set; }
		Point StartLocation { get; set; }
		public void StartDrag(Appointment appointment) {
			Scheduler.AttachDragDropBehavior();
			// First throws InvalidOperationException when the appointment has no view info in the
			// active view, for example when it is scrolled out.
			AppointmentViewInfo startAppointmentViewInfo = Scheduler.ActiveView.ViewInfo.CopyAllAppointmentViewInfos()
				.First(x => x.Appointment == appointment);
			var startLocation = startAppointmentViewInfo.Bounds.CalcMiddleCenterPoint();
			StartLocation = startLocation;
			SchedulerHitInfo hitInfo = Scheduler.ActiveView.ViewInfo.CalcHitInfo(startLocation, false);
			Scheduler.MouseHandler.SwitchToInternalDragState(startLocation, appointment, hitInfo, hitInfo);
		}
		public void DoDrag(Point location) {
			// The caller's point is combined with StartLocation and then converted to screen
			// coordinates, since DragEventArgs carries screen positions.
			location = Scheduler.PointToScreen(StartLocation.WithOffset(location));
			var e = new DragEventArgs(null, 0, location.X, location.Y, DragDropEffects.All, DragDropEffects.Move);
			Scheduler.MouseHandler.OnDragOver(e);
		}
		public void CommitDrag() {
			Scheduler.DraggingAnimator.StopDragging();
			try {
				Scheduler.AppointmentChangeHelper.CommitDrag(DragDropEffects.Move, false, null);
				SchedulerDataStorage storage = Scheduler.DataStorage as SchedulerDataStorage;
				// Queued storage actions are run now, so the moved appointment is updated before
				// the method returns.
				if (storage != null)
					storage.ActionQueue.ForceRunAllQueuedActions();
			}
			finally {
				Scheduler.MouseHandler.SwitchToDefaultState();
				Scheduler.DetachDragDropBehavior();
			}
		}
	}
}
