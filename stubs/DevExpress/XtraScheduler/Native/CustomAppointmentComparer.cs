// Stand-in for the comparer that asks the control's custom sort event.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Native {
	public class CustomAppointmentComparer : IComparer<IAppointmentLayoutInfo> {
		readonly ISupportCustomAppointmentLayout owner;
		public CustomAppointmentComparer(ISupportCustomAppointmentLayout owner) { this.owner = owner; }
		public int Compare(IAppointmentLayoutInfo x, IAppointmentLayoutInfo y) {
			CustomAppointmentSortEventArgs e = new CustomAppointmentSortEventArgs(x, y);
			owner.RaiseCustomAppointmentSort(e);
			return e.Result;
		}
	}
}
