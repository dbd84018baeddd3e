// Stand-in for DevExpress.Data.Filtering.IClientCriteriaVisitor: visits expressions that also hold field references and aggregates.
namespace DevExpress.Data.Filtering {
	public interface IClientCriteriaVisitor<T> : ICriteriaVisitor<T> {
		T Visit(OperandProperty theOperand);
		T Visit(AggregateOperand theOperand);
	}
}
