// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.TableColumnLink: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class TableColumnLink {
	}
}
