// Stand-in for a cell container (a day row, a resource row): its cells, resource, appointment view infos and more buttons.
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
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerViewCellContainer {
		public SchedulerViewCellContainer() { Cells = new SchedulerViewCellBaseCollection(); AppointmentViewInfos = new AppointmentViewInfoCollection(); MoreButtons = new Dictionary<TimeIntervalWrapper, MoreButton[]>(); MinFirstVisibleIndex = -1; }
		public SchedulerViewCellBaseCollection Cells { get; private set; }
		public AppointmentViewInfoCollection AppointmentViewInfos { get; private set; }
		public Dictionary<TimeIntervalWrapper, MoreButton[]> MoreButtons { get; private set; }
		public Resource Resource { get; set; }
		public ResourceCategory ResourceCategory { get; set; }
		public Rectangle Bounds { get; set; }
		public Rectangle PrevCalculatedBounds { get; set; }
		public TimeInterval Interval { get { return Cells.Count == 0 ? TimeInterval.Empty : new TimeInterval(Cells[0].Interval.Start, Cells[Cells.Count - 1].Interval.End); } }
		public bool IsCalculated { get; set; }
		public int FirstVisibleIndex { get; set; }
		public int LastVisibleIndex { get; set; }
		public int MinFirstVisibleIndex { get; set; }
		public int MaxLastVisibleIndex { get; set; }
		public double[] MaxAppointmentPositionByCells { get; set; }
		public Resource GetActualResource(Appointment appointment) { return Resource; }
	}
}
