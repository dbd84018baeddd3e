// Stand-in for DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteria: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode {
	public class ServerModeQueryCriteria {
	}
}
