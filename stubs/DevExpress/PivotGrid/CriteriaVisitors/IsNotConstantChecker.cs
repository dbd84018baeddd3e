// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.IsNotConstantChecker: tells whether an expression depends on data (refers to a field, a query column or an aggregate).
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class IsNotConstantChecker : BaseCriteriaChecker {
		public override bool Visit(OperandProperty theOperand) { return true; }
		public override bool Visit(QueryOperand theOperand) { return true; }
		public override bool Visit(AggregateOperand theOperand) { return true; }
		public override bool Visit(QuerySubQueryContainer theOperand) { return true; }
	}
}
