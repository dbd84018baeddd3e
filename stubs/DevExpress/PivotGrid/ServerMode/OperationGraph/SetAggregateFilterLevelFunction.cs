// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SetAggregateFilterLevelFunction: the grouping criteria of an aggregate-in-context function (its operands after the aggregated expression); the filter level is left as given.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public static class SetAggregateFilterLevelFunction {
		public static List<CriteriaOperator> DeterminateGroupingCriterias(FunctionOperator function, ref FilterContextType filterLevel) {
			return function.Operands.Skip(2).ToList();
		}
	}
}
