// Own type of DashboardCommon, missing from the fragment: arguments of a connection error.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class DashboardConnectionErrorEventArgs : EventArgs {
	}
}
