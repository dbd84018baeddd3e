// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.CriteriaPatcherBase: a criteria visitor that rebuilds expressions node by node.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public abstract class CriteriaPatcherBase : IClientCriteriaVisitor<CriteriaOperator> {
		public static VisitedCriteriaOperator ParseExpresssion(string expression, bool allowEmpty) {
			if(string.IsNullOrWhiteSpace(expression))
				return allowEmpty ? new VisitedCriteriaOperator((CriteriaOperator)null) : new VisitedCriteriaOperator(Validity.Invalid(expression, ErrorId.SortExpressionMismatch));
			try {
				return new VisitedCriteriaOperator(CriteriaOperator.Parse(expression));
			} catch(System.NotSupportedException e) {
				return new VisitedCriteriaOperator(Validity.Invalid(e));
			}
		}
		public IEnumerable<CriteriaOperator> ProcessEvery(IEnumerable<CriteriaOperator> operands) { return operands.Select(Process).ToList(); }
		public CriteriaOperator Process(CriteriaOperator criteria) {
			if(ReferenceEquals(criteria, null)) return null;
			// Query nodes are left as they are unless this patcher also visits queries.
			if((criteria is QueryOperand || criteria is QuerySubQueryContainer) && !(this is IQueryCriteriaVisitor<CriteriaOperator>)) return criteria;
			return criteria.Accept(this);
		}
		public virtual CriteriaOperator Visit(AggregateOperand theOperand) {
			return new AggregateOperand(theOperand.CollectionProperty, Process(theOperand.AggregatedExpression), theOperand.AggregateType, Process(theOperand.Condition));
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
