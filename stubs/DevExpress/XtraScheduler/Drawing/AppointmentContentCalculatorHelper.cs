// Stand-in for the content calculator helper.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentContentCalculatorHelper { }
}
