// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SelectCriteriaPatcherBase: a criteria patcher used on select statements (rebuilds expressions node by node, query nodes, column links and aliases too).
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public abstract class SelectCriteriaPatcherBase : CriteriaPatcherBase, ISelectCriteriaVisitor<CriteriaOperator> {
		public virtual CriteriaOperator Visit(QueryOperand theOperand) { return theOperand; }
		public virtual CriteriaOperator Visit(QuerySubQueryContainer theOperand) {
			return new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);
		}
		public virtual CriteriaOperator Visit(TableColumnLink link) { return link; }
		public virtual CriteriaOperator Visit(AliasedCriteriaOperator aliased) { return new AliasedCriteriaOperator(Process(aliased.Criteria), aliased.Alias); }
	}
}
