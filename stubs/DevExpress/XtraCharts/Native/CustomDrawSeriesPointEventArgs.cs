// Stand-in for DevExpress.XtraCharts.Native.CustomDrawSeriesPointEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts.Native {
	public class CustomDrawSeriesPointEventArgs {
	}
}
