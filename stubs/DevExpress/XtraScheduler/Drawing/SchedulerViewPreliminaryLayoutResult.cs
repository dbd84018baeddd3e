// Stand-in for a view's preliminary layout: cell containers and appointment layouts per container.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerViewPreliminaryLayoutResult {
		public SchedulerViewCellContainerCollection CellContainers { get; } = new SchedulerViewCellContainerCollection();
		public List<AppointmentLayoutInfoCollection> AppointmentLayoutInfoCollections { get; } = new List<AppointmentLayoutInfoCollection>();
	}
}
