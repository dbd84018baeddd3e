// Own type of DashboardCommon, missing from the fragment (its file holds only the delegate): arguments of the ConfigureOlapConnectionEventArgs event.
using System;
namespace DevExpress.DashboardCommon {
	public class ConfigureOlapConnectionEventArgs : EventArgs {
	}
}
