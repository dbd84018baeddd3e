// Stand-in for DevExpress.XtraCharts.IChartPointColorGetter: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts {
	public interface IChartPointColorGetter {
	}
}
