// Stand-in for DevExpress.PivotGrid.Criteria.FieldCriteriaPatcher: rebuilds a criteria with every node of a given kind replaced by what a function makes of it (nodes that are not of that kind are copied).
using System;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.PivotGrid.Criteria {
	public class FieldCriteriaPatcher : CriteriaPatcherBase {
		readonly Func<CriteriaOperator, CriteriaOperator> patch;
		FieldCriteriaPatcher(Func<CriteriaOperator, CriteriaOperator> patch) { this.patch = patch; }
		public static CriteriaOperator PatchCriteria<T>(CriteriaOperator criteria, Func<T, CriteriaOperator> patch) where T : class {
			return new FieldCriteriaPatcher(node => {
				T found = node as T;
				return found != null ? patch(found) : null;
			}).Process(criteria);
		}
		public override CriteriaOperator Visit(OperandProperty theOperand) { return patch(theOperand) ?? base.Visit(theOperand); }
		public override CriteriaOperator Visit(OperandValue theOperand) { return patch(theOperand) ?? base.Visit(theOperand); }
		public override CriteriaOperator Visit(AggregateOperand theOperand) { return patch(theOperand) ?? base.Visit(theOperand); }
		public override CriteriaOperator Visit(BinaryOperator theOperator) { return patch(theOperator) ?? base.Visit(theOperator); }
		public override CriteriaOperator Visit(UnaryOperator theOperator) { return patch(theOperator) ?? base.Visit(theOperator); }
		public override CriteriaOperator Visit(InOperator theOperator) { return patch(theOperator) ?? base.Visit(theOperator); }
		public override CriteriaOperator Visit(GroupOperator theOperator) { return patch(theOperator) ?? base.Visit(theOperator); }
		public override CriteriaOperator Visit(FunctionOperator theOperator) { return patch(theOperator) ?? base.Visit(theOperator); }
	}
}
