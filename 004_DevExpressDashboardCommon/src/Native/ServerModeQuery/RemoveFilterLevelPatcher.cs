/*
 * Removes every SetFilterLevel function from the criteria of each column in a table operation.
 * Each call is replaced by its child operator argument, and a null table is ignored.
 */
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	class RemoveFilterLevelPatcher : FinalizingPatcher {
		readonly RemoveFilterLevelCriteriaPatcher patcher = new RemoveFilterLevelCriteriaPatcher();

		protected override void Patch(TableOperation table) {
			if(table == null) return;
			foreach(TableSourceColumn column in table.Operands)
				column.Criteria = patcher.Process(column.Criteria);
		}

		class RemoveFilterLevelCriteriaPatcher : SelectCriteriaPatcherBase {
			public override CriteriaOperator Visit(FunctionOperator theOperator) {
				// The child is run through Process again, so nested SetFilterLevel calls are
				// removed as well. All of the function's other arguments are dropped.
				if(theOperator.IsFunctionWithName(ServerModeFunction.SetFilterLevel))
					return Process(theOperator.Operands[SetFilterLevelCustomFunction.IndexOfChildOperatorArgument]);
				return base.Visit(theOperator);
			}
		}
	}
}
