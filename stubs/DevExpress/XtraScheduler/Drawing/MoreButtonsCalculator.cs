// Stand-in for the more-buttons calculator base.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class MoreButtonsCalculator {
		public MoreButtonsCalculator(SchedulerViewInfoBase viewInfo) { ViewInfo = viewInfo; }
		public SchedulerViewInfoBase ViewInfo { get; private set; }
		/// <summary>
		/// This stub always returns an empty collection, whatever the layout; the scheduler itself
		/// creates more buttons for cells whose appointments do not all fit.
		/// </summary>
		public virtual MoreButtonCollection CreateMoreButtons(AppointmentLayoutInfoCollection intermediateResult, SchedulerViewCellContainer cellContainer) { return new MoreButtonCollection(); }
		protected MoreButton CreateMoreButton(SchedulerViewCellBase cell, DateTime viewStart) { return new MoreButton(cell, viewStart); }
	}
}
