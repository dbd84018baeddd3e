// Stand-in for the shifter that moves a container's already calculated items by the container's move.
using System;
using System.Drawing;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Native {
	public class ViewBaseItemsBoundsShifter {
		readonly SchedulerViewCellContainer container;
		readonly Size offset;
		ViewBaseItemsBoundsShifter(SchedulerViewCellContainer container) {
			this.container = container;
			offset = new Size(container.Bounds.X - container.PrevCalculatedBounds.X, container.Bounds.Y - container.PrevCalculatedBounds.Y);
		}
		public static ViewBaseItemsBoundsShifter CreateShifter(SchedulerViewCellContainer container) { return new ViewBaseItemsBoundsShifter(container); }
		public void ShiftAppointmentViewInfoBounds() { foreach (AppointmentViewInfo vi in container.AppointmentViewInfos) vi.Bounds = new Rectangle(vi.Bounds.Location + offset, vi.Bounds.Size); }
		public void ShiftMoreButtonsBounds(MoreButton[] buttons) { foreach (MoreButton b in buttons) b.Bounds = new Rectangle(b.Bounds.Location + offset, b.Bounds.Size); }
	}
}
