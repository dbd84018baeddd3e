// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardExport {
	public class DashboardPivotGridPrinter {
	}
}
