// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.CriteriaPatcherBase: a criteria visitor that rebuilds expressions node by node.
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public abstract class CriteriaPatcherBase : ICriteriaVisitor<CriteriaOperator> {
		protected CriteriaOperator Process(CriteriaOperator criteria) {
			if(ReferenceEquals(criteria, null)) return null;
			BinaryOperator binary = criteria as BinaryOperator;
			if(binary != null) return Visit(binary);
			FunctionOperator function = criteria as FunctionOperator;
			if(function != null) return Visit(function);
			OperandProperty property = criteria as OperandProperty;
			if(property != null) return Visit(property);
			OperandValue value = criteria as OperandValue;
			if(value != null) return Visit(value);
			UnaryOperator unary = criteria as UnaryOperator;
			if(unary != null) return Visit(unary);
			InOperator inOperator = criteria as InOperator;
			if(inOperator != null) return Visit(inOperator);
			GroupOperator group = criteria as GroupOperator;
			if(group != null) return Visit(group);
			return criteria;
		}
		public virtual CriteriaOperator Visit(OperandProperty theOperand) {
			return theOperand;
		}
		public virtual CriteriaOperator Visit(OperandValue theOperand) {
			return theOperand;
		}
		public virtual CriteriaOperator Visit(BinaryOperator theOperator) {
			return new BinaryOperator(Process(theOperator.LeftOperand), Process(theOperator.RightOperand), theOperator.OperatorType);
		}
		public virtual CriteriaOperator Visit(UnaryOperator theOperator) {
			return new UnaryOperator(theOperator.OperatorType, Process(theOperator.Operand));
		}
		public virtual CriteriaOperator Visit(InOperator theOperator) {
			return new InOperator(Process(theOperator.LeftOperand), theOperator.Operands.Select(Process));
		}
		public virtual CriteriaOperator Visit(GroupOperator theOperator) {
			return new GroupOperator(theOperator.OperatorType, theOperator.Operands.Select(Process).ToArray());
		}
		public virtual CriteriaOperator Visit(FunctionOperator theOperator) {
			FunctionOperator result = new FunctionOperator { OperatorType = theOperator.OperatorType };
			result.Operands.AddRange(theOperator.Operands.Select(Process));
			return result;
		}
	}
}
