// Stand-in for the control's mouse handler: records the drag state it is switched to.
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
