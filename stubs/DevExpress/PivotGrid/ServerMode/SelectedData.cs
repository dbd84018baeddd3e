// Stand-in for DevExpress.PivotGrid.ServerMode.SelectedData: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode {
	public class SelectedData {
	}
}
