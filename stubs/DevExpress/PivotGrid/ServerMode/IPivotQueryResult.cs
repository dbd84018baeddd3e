// Stand-in for DevExpress.PivotGrid.ServerMode.IPivotQueryResult: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode {
	public interface IPivotQueryResult {
	}
}
