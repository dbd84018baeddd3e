// Stand-in for DevExpress.XtraCharts.Native.IPanelBrick: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts.Native {
	public interface IPanelBrick {
	}
}
