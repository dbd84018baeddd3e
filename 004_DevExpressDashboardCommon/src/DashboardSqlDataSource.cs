// Own type of DashboardCommon, missing from the fragment: the members its files call (an SQL data component with a component name).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DashboardCommon {
	public class DashboardSqlDataSource : SqlDataSource {
		public string ComponentName { get; set; }
	}
}
