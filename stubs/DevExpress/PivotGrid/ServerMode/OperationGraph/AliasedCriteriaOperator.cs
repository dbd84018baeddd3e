// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.AliasedCriteriaOperator: a select column expression with the alias it is output under.
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class AliasedCriteriaOperator : CriteriaOperator {
		public AliasedCriteriaOperator(CriteriaOperator criteria, string alias) {
			Criteria = criteria;
			Alias = alias;
		}
		public CriteriaOperator Criteria { get; set; }
		public string Alias { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((ISelectCriteriaVisitor<T>)visitor).Visit(this); }
		public override string ToString() { return CriteriaOperator.ToString(Criteria) + " As " + Alias; }
	}
}
