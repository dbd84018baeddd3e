// Stand-in for the custom appointment group/sort/layout events of the control.
using System;
namespace DevExpress.XtraScheduler.Native {
	public interface ISupportCustomAppointmentLayout {
		bool ShouldRaiseCustomAppointmentGroup();
		bool ShouldRaiseCustomAppointmentSort();
		bool ShouldRaiseCustomAppointmentLayout();
		void RaiseCustomAppointmentGroup(CustomAppointmentGroupEventArgs e);
		void RaiseCustomAppointmentSort(CustomAppointmentSortEventArgs e);
		void RaiseCustomAppointmentLayout(CustomAppointmentLayoutEventArgs e);
	}
}
