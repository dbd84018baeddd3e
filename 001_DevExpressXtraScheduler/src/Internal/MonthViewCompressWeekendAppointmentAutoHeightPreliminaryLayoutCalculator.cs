/*
 * Auto-height variant of the compressed-weekend preliminary calculator. Cells are still split into
 * separate ranges, but each range's appointments are returned without the base layout step.
 */
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewCompressWeekendAppointmentAutoHeightPreliminaryLayoutCalculator : MonthViewCompressWeekendAppointmentPreliminaryLayoutCalculator {
		public MonthViewCompressWeekendAppointmentAutoHeightPreliminaryLayoutCalculator(SchedulerViewInfoBase viewInfo)
			: base(viewInfo) {
		}
		protected override AppointmentLayoutInfoCollection CalculateAppointmentLayout(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, CellContainerLayoutInfo cellContainerLayoutInfo) {
			return appointmentLayoutInfoCollection;
		}
	}
}
