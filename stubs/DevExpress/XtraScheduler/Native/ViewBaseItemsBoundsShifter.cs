// Stand-in for the shifter that moves a container's already calculated items by the container's move.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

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
