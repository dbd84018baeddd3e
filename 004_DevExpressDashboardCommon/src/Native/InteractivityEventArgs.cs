/*
 * Request-style event arguments: each names a dashboard item at construction and leaves a settable
 * slot that a handler fills with master filter parameters, drill-down parameters or a drill-down
 * controller. RangeFilterRangeChangedEventArgs instead reports a component's new minimum and
 * maximum as read-only values.
 */
using DevExpress.Data.Filtering;
using System;

namespace DevExpress.DashboardCommon.Native {
	public class RequestMasterFilterParametersEventArgs : EventArgs {
		/// <summary>
		/// Stays null unless a handler assigns it, so the raiser must treat null as "no answer".
		/// </summary>
		public IMasterFilterParameters Parameters { get; set; }
		public string DashboardItemName { get; private set; }
		public RequestMasterFilterParametersEventArgs(string dashboardItemName) {
			DashboardItemName = dashboardItemName;
		}
	}
	public class RequestDrillDownParametersEventArgs : EventArgs {
		public IDrillDownParameters Parameters { get; set; }
		public string DashboardItemName { get; private set; }
		public RequestDrillDownParametersEventArgs(string dashboardItemName) {
			DashboardItemName = dashboardItemName;
		}
	}
	public class RequestDrillDownControllerEventArgs : EventArgs {
		public IDrillDownController Controller { get; set; }
		public string DashboardItemName { get; private set; }
		public RequestDrillDownControllerEventArgs(string dashboardItemName) {
			DashboardItemName = dashboardItemName;
		}
	}
	public class RangeFilterRangeChangedEventArgs : EventArgs {
		public string ComponentName { get; private set; }
		public object MinValue { get; private set; }
		public object MaxValue { get; private set; }
		public RangeFilterRangeChangedEventArgs(string componentName, object minValue, object maxValue) {
			ComponentName = componentName;
			MinValue = minValue;
			MaxValue = maxValue;
		}
	}
}
