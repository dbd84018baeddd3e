// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class DashboardFactoryBase {
		protected internal virtual XDocument GetDashboardDocument(string dashboardId) { return default(XDocument); }
		protected virtual DashboardParameterCollection GetParameters() { return default(DashboardParameterCollection); }
		protected virtual DashboardLayoutGroup CloneLayout(IEnumerable<DashboardItem> dashboardItems) { return default(DashboardLayoutGroup); }
	}
}
