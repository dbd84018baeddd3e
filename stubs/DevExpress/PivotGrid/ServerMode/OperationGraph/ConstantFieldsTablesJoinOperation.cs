// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ConstantFieldsTablesJoinOperation: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class ConstantFieldsTablesJoinOperation {
	}
}
