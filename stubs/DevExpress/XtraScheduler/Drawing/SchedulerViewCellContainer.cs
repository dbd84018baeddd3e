// Stand-in for a cell container (a day row, a resource row): its cells, resource, appointment view infos and more buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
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
