// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.AggrOperator: builds an aggr call (an aggregate grouped by the given dimensions at a level).
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CustomFunctions;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class AggrOperator {
		public static CriteriaOperator New(CriteriaOperator aggregate, AggrCalculateLevel level, params CriteriaOperator[] groups) {
			return new FunctionOperator(AggrFunction.FunctionName, aggregate, new OperandValue(level.ToString()), groups);
		}
	}
}
