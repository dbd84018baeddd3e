// Own type of DashboardCommon, missing from the fragment (its file holds only the delegate): arguments of the CustomParametersEventArgs event.
using System;
namespace DevExpress.DashboardCommon {
	public class CustomParametersEventArgs : EventArgs {
	}
}
