// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.HasSubQueryCriteriaChecker: whether a criteria holds a subquery (an aggregate over a collection property, or a query subquery container).
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class HasSubQueryCriteriaChecker : BaseCriteriaChecker {
		public static bool Check(CriteriaOperator criteria, ICustomFunctionsProvider functionsProvider) {
			return new HasSubQueryCriteriaChecker().Process(criteria);
		}
		public override bool Visit(AggregateOperand theOperand) {
			return !ReferenceEquals(theOperand.CollectionProperty, null) || base.Visit(theOperand);
		}
		public override bool Visit(QuerySubQueryContainer theOperand) { return true; }
	}
}
