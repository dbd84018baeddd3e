// Stand-in for DevExpress.DataProcessing.CriteriaTreeMapper: walks a criteria from the root to the leaves and hands every node of one kind to a function that may replace it and may stop the walk below it.
using System;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.DataProcessing {
	public class CriteriaTreeMapper<T> : CriteriaPatcherBase where T : CriteriaOperator {
		readonly Func<T, VisitState> map;
		public CriteriaTreeMapper(Func<T, VisitState> map) {
			this.map = map;
		}
		CriteriaOperator Map(CriteriaOperator node, Func<CriteriaOperator, CriteriaOperator> visitChildren) {
			T typed = node as T;
			if(typed == null)
				return visitChildren(node);
			VisitState state = map(typed);
			if(!state.IsStop && ReferenceEquals(state.Result, node))
				return visitChildren(node);
			return state.Result;
		}
		public override CriteriaOperator Visit(AggregateOperand theOperand) { return Map(theOperand, n => base.Visit((AggregateOperand)n)); }
		public override CriteriaOperator Visit(OperandProperty theOperand) { return Map(theOperand, n => base.Visit((OperandProperty)n)); }
		public override CriteriaOperator Visit(OperandValue theOperand) { return Map(theOperand, n => base.Visit((OperandValue)n)); }
		public override CriteriaOperator Visit(BinaryOperator theOperator) { return Map(theOperator, n => base.Visit((BinaryOperator)n)); }
		public override CriteriaOperator Visit(UnaryOperator theOperator) { return Map(theOperator, n => base.Visit((UnaryOperator)n)); }
		public override CriteriaOperator Visit(InOperator theOperator) { return Map(theOperator, n => base.Visit((InOperator)n)); }
		public override CriteriaOperator Visit(GroupOperator theOperator) { return Map(theOperator, n => base.Visit((GroupOperator)n)); }
		public override CriteriaOperator Visit(FunctionOperator theOperator) { return Map(theOperator, n => base.Visit((FunctionOperator)n)); }
	}
}
