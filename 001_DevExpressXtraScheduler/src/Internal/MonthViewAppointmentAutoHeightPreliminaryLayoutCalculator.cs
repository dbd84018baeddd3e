/*
 * Auto-height variant of the month-view preliminary calculator. Its layout step returns the
 * gathered appointments unchanged, leaving vertical placement to the final calculator, which
 * measures each appointment.
 */
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewAppointmentAutoHeightPreliminaryLayoutCalculator : MonthViewAppointmentPreliminaryLayoutCalculator {
		public MonthViewAppointmentAutoHeightPreliminaryLayoutCalculator(SchedulerViewInfoBase viewInfo)
			: base(viewInfo) {
		}
		protected override AppointmentLayoutInfoCollection CalculateAppointmentLayout(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, CellContainerLayoutInfo cellContainerLayoutInfo) {
			return appointmentLayoutInfoCollection;
		}
	}
}
