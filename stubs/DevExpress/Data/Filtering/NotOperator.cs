// Stand-in for DevExpress.Data.Filtering.NotOperator: the logical negation of a condition (a Not unary operator).
namespace DevExpress.Data.Filtering {
	public class NotOperator : UnaryOperator {
		public NotOperator() : base(UnaryOperatorType.Not, null) { }
		public NotOperator(CriteriaOperator operand) : base(UnaryOperatorType.Not, operand) { }
	}
}
