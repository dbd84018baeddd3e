// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.HasAggregateCriteriaChecker2: tells whether a select expression holds an aggregate (an aggregate operand or a sub-query).
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class HasAggregateCriteriaChecker2 : BaseCriteriaChecker, ISelectCriteriaVisitor<bool> {
		public static bool Check2(CriteriaOperator criteria) { return Check<HasAggregateCriteriaChecker2>(criteria); }
		public override bool Visit(AggregateOperand theOperand) { return true; }
		public override bool Visit(QuerySubQueryContainer theOperand) { return true; }
		public bool Visit(TableColumnLink link) { return false; }
		public bool Visit(AliasedCriteriaOperator aliased) { return Process(aliased.Criteria); }
	}
}
