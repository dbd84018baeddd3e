// Own type of DashboardCommon, missing from the fragment: arguments raised when a data source has loaded data.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class DataSourceDataLoadedEventArgs : EventArgs {
	}
}
