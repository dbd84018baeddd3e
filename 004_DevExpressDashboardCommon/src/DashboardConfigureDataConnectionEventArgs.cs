// Own type of DashboardCommon, missing from the fragment: arguments for configuring a data connection.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class DashboardConfigureDataConnectionEventArgs : EventArgs {
	}
}
