// Stand-in for DevExpress.Data.Filtering.ICriteriaVisitor: visits the operator nodes of an expression.
namespace DevExpress.Data.Filtering {
	public interface ICriteriaVisitor<T> {
		T Visit(BinaryOperator theOperator);
		T Visit(UnaryOperator theOperator);
		T Visit(InOperator theOperator);
		T Visit(GroupOperator theOperator);
		T Visit(OperandValue theOperand);
		T Visit(FunctionOperator theOperator);
	}
}
