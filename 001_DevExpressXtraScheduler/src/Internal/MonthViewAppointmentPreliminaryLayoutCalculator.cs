/*
 * Preliminary layout calculator for the month view that takes the stretch setting from the view's
 * appointment display options. MonthView is the view cast with as, so it is null for other view
 * types.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler.Internal {
	internal class MonthViewAppointmentPreliminaryLayoutCalculator : AppointmentPreliminaryLayoutCalculator {
		public MonthViewAppointmentPreliminaryLayoutCalculator(SchedulerViewInfoBase viewInfo)
			: base(viewInfo) {
		}
		protected override bool StretchAppointments { get { return MonthView.AppointmentDisplayOptions.StretchAppointments; } }
		protected MonthView MonthView { get { return ViewInfo.View as MonthView; } }
	}
}
