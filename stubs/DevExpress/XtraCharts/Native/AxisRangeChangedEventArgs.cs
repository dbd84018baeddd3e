// Stand-in for DevExpress.XtraCharts.Native.AxisRangeChangedEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts.Native {
	public class AxisRangeChangedEventArgs {
	}
}
