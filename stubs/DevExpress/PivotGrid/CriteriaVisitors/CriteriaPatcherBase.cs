// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.CriteriaPatcherBase: a criteria visitor that rebuilds expressions node by node.
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public abstract class CriteriaPatcherBase {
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
		public virtual CriteriaOperator Visit(FunctionOperator theOperator) {
			FunctionOperator result = new FunctionOperator { OperatorType = theOperator.OperatorType };
			result.Operands.AddRange(theOperator.Operands.Select(Process));
			return result;
		}
	}
}
