// Own type of DashboardCommon, missing from the fragment: an error the dashboard meets while it computes item data.
using System;
namespace DevExpress.DashboardCommon {
	public class DashboardInternalException : Exception {
		public DashboardInternalException(string message) : base(message) { }
	}
}
