// Stand-in for a list of cell containers.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerViewCellContainerCollection : List<SchedulerViewCellContainer> {
		public int TotalAppointmentViewInfoCount { get { return this.Sum(c => c.AppointmentViewInfos.Count); } }
	}
}
