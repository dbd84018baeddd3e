// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.BaseCriteriaChecker: a visitor that answers whether any node of an expression meets a test (a node kind answers false unless a checker says otherwise).
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public abstract class BaseCriteriaChecker : IClientCriteriaVisitor<bool>, IQueryCriteriaVisitor<bool> {
		public static bool Check<T>(CriteriaOperator criteria) where T : BaseCriteriaChecker, new() { return new T().Process(criteria); }
		// True when the expression calls a custom function with one of the given names.
		public static bool Check(CriteriaOperator criteria, params string[] functionNames) { return new FunctionNameChecker(functionNames).Process(criteria); }
		public bool Process(CriteriaOperator criteria) { return !ReferenceEquals(criteria, null) && criteria.Accept(this); }
		public virtual bool Visit(BinaryOperator theOperator) { return Process(theOperator.LeftOperand) || Process(theOperator.RightOperand); }
		public virtual bool Visit(UnaryOperator theOperator) { return Process(theOperator.Operand); }
		public virtual bool Visit(InOperator theOperator) { return Process(theOperator.LeftOperand) || theOperator.Operands.Any(Process); }
		public virtual bool Visit(GroupOperator theOperator) { return theOperator.Operands.Any(Process); }
		public virtual bool Visit(OperandValue theOperand) { return false; }
		public virtual bool Visit(FunctionOperator theOperator) { return theOperator.Operands.Any(Process); }
		public virtual bool Visit(OperandProperty theOperand) { return false; }
		public virtual bool Visit(AggregateOperand theOperand) { return Process(theOperand.AggregatedExpression) || Process(theOperand.Condition); }
		public virtual bool Visit(QueryOperand theOperand) { return false; }
		public virtual bool Visit(QuerySubQueryContainer theOperand) { return Process(theOperand.AggregateProperty); }
		class FunctionNameChecker : BaseCriteriaChecker {
			readonly string[] names;
			public FunctionNameChecker(string[] names) { this.names = names; }
			public override bool Visit(FunctionOperator theOperator) { return theOperator.IsFunctionWithName(names) || base.Visit(theOperator); }
		}
	}
}
