// Own type of DashboardCommon, missing from the fragment: arguments raised before a component name changes.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class NameChangingEventArgs : EventArgs {
	}
}
