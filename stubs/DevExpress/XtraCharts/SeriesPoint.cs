// Stand-in for DevExpress.XtraCharts.SeriesPoint: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts {
	public class SeriesPoint {
	}
}
