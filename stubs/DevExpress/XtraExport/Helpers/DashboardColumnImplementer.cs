// Stand-in for DevExpress.XtraExport.Helpers.DashboardColumnImplementer: a column of an exported grid.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraExport.Helpers {
	public class DashboardColumnImplementer {
	}
}
