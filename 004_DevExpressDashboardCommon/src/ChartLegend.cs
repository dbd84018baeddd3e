// Own type of DashboardCommon, missing from the fragment: legend of a chart item.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class ChartLegend {
	}
}
