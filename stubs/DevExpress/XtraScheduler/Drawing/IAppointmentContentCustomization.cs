// Stand-in for the content customization events of a content calculator.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public interface IAppointmentContentCustomization {
		event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
	}
}
