/*
 * Content calculator of month view appointments. A month cell shows each appointment as one line,
 * so the subject is measured unwrapped and then cut to the appointment's content width.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
using System.Drawing;

namespace DevExpress.XtraScheduler.Internal {
	public class MonthViewAppointmentContentLayoutCalculator : AppointmentContentLayoutCalculator {
		public MonthViewAppointmentContentLayoutCalculator(ISupportAppointments viewInfo, AppointmentPainter painter)
			: base(viewInfo, painter) {
		}
		public override void CalculatePreliminaryContentLayout(GraphicsCache cache, AppointmentViewInfo viewInfo) {
			viewInfo.Items.Clear();
			ViewInfoTextItem text = new ViewInfoTextItem { Text = viewInfo.DisplayText };
			Size size = ((ISupportAppointments)ViewInfo).AppointmentAppearance.CalcTextSizeInt(cache, text.Text, int.MaxValue);
			text.Bounds = new Rectangle(Point.Empty, size);
			viewInfo.Items.Add(text);
		}
	}
}
